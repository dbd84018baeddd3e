/*
 * Reads the active treemap skin and writes the results into leaf, group, sunburst and center-label
 * styles, falling back first to the grid skin and then to fixed defaults. The private getters
 * accept a possibly null SkinElement and return the supplied default when the element or the
 * requested property is missing, so callers never check whether a skin is active. Each Update
 * method fetches one named skin element, derives padding, font, colors and border visibility from
 * it, and assigns them through the style setters, which notifies each style's owner. The public
 * getters expose the same lookups for skin-level properties and colors.
 */
namespace DevExpress.XtraTreeMap {
				using System.Drawing;
				using System.Drawing.Drawing2D;
				using System.Windows.Forms;
				using System.Drawing.Design;
				using System.ComponentModel.Design;
				using DevExpress.Utils;
				using DevExpress.Utils.Drawing;
				using DevExpress.XtraTreeMap.ViewInfo;
				using DevExpress.Skins;
				using DevExpress.Utils.Serializing;
				using DevExpress.Utils.Serializing.Helpers;
				using DevExpress.XtraTreeMap.Base;
				using DevExpress.XtraTreeMap.Helpers;
				using DevExpress.Utils.Paint;
				using DevExpress.XtraTreeMap.Native;
				using DevExpress.Utils.Extensions;
				using DevExpress.Printing.Native.Previewer;
				using DevExpress.XtraTreeMap.Serializing;
				using DevExpress.XtraTreeMap.Services;

				public static class SkinPainterHelper {
								/// <summary>
								/// The family comes from the style's current font, so style.Font
								/// must already be set; size and weight come from the skin element
								/// and default to the group font's values. Example: an element with
								/// FontSize 0 and FontBold true yields the style's family at
								/// DefaultGroupFont.Size in bold.
								/// </summary>
								static Font GetSkinElementFont(HierarchicalItemStyle style, SkinElement element) {
												float fontSize = GetElementFontSize(element, TreeMapItemStyleProvider.DefaultGroupFont.Size);
												bool fontBold = GetElementFontBold(element, TreeMapItemStyleProvider.DefaultGroupFont.Bold);
												return new Font(style.Font.FontFamily, fontSize, fontBold ? FontStyle.Bold : FontStyle.Regular);
								}
								static float GetElementFontSize(SkinElement element, float defaultFontSize) {
												if (element != null) {
																// A size of zero or less counts as unset and falls
																// through to the default.
																float elementFontSize = element.Color.FontSize;
																if (elementFontSize > 0) return elementFontSize;
												}
												return defaultFontSize;
								}
								static bool GetElementFontBold(SkinElement element, bool defaultFontBold) {
												// FontBold is used as is whenever the element
												// exists, so a present element with false gives
												// regular weight even when the default is bold.
												if (element != null)
																return element.Color.FontBold;
												return defaultFontBold;
								}
								static Color GetElementForeColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultForeColor) {
												if (element != null)
																return element.Color.GetForeColor();
												// With no treemap element, the matching element of
												// the grid skin supplies the color before the fixed
												// default is used.
												Skin gridSkin = GridSkins.GetSkin(skinProvider);
												SkinElement gridSkinElement = gridSkin != null ? gridSkin[gridElement] : null;
												if (gridSkinElement != null)
																return gridSkinElement.Color.GetForeColor();
												return defaultForeColor;
								}
								static Color GetElementBackColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultBackColor) {
												if (element != null)
																return element.Color.GetBackColor();
												Skin gridSkin = GridSkins.GetSkin(skinProvider);
												SkinElement gridSkinElement = gridSkin != null ? gridSkin[gridElement] : null;
												if (gridSkinElement != null)
																return gridSkinElement.Color.GetBackColor();
												return defaultBackColor;
								}
								/// <summary>
								/// Uses the same order as the fore and back color lookups (treemap
								/// element, then grid element, then default) but reads the border
								/// color instead.
								/// </summary>
								static Color GetSkinElementBorderColor(ISkinProvider skinProvider, SkinElement element, string gridElement, Color defaultValue) {
												if (element != null)
																return element.Border.All;
												Skin gridSkin = GridSkins.GetSkin(skinProvider);
												SkinElement gridSkinElement = gridSkin != null ? gridSkin[gridElement] : null;
												if (gridSkinElement != null)
																return gridSkinElement.Border.All;
												return defaultValue;
								}
								static bool GetSkinBorderVisible(ISkinProvider skinProvider, string propBorderVisible) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												// A missing skin or property means borders are
												// shown; a present value is unboxed as bool, so it
												// must be stored as a boolean.
												if (skin == null || !skin.Properties.ContainsProperty(propBorderVisible))
																return true;
												return (bool)skin.Properties[propBorderVisible];
								}
								static HierarchicalChartHatchBrush GetHatch(ISkinProvider skinProvider, string propHatchOpacity, string propHatchColor, HierarchicalChartHatchBrush defaultBrush) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												// With no skin, the default brush instance itself is
												// returned rather than a new one.
												if (skin == null) return defaultBrush;
												// Alpha and color are read separately, and then
												// Color.FromArgb replaces the color's alpha with the
												// chosen one. Example: opacity 100 with an opaque
												// red hatch color gives ARGB (100, 255, 0, 0). The
												// hatch style integer is cast to HatchStyle and
												// defaults to DarkUpwardDiagonal.
												int alpha = skin.Properties.ContainsProperty(propHatchOpacity) ? skin.Properties.GetInteger(propHatchOpacity) : defaultBrush.HatchColor.A;
												Color color = skin.Properties.ContainsProperty(propHatchColor) ? skin.Properties.GetColor(propHatchColor) : defaultBrush.HatchColor;
												HatchStyle hatchStyle = (HatchStyle)(skin.Properties.ContainsProperty(TreeMapSkins.PropHatchStyle) ? skin.Properties.GetInteger(TreeMapSkins.PropHatchStyle) : (int)HatchStyle.DarkUpwardDiagonal);
												return new HierarchicalChartHatchBrush(Color.FromArgb(alpha, color), hatchStyle);
								}
								/// <summary>
								/// The selected and highlighted hatches differ only in the property
								/// names and default brush they pass to GetHatch.
								/// </summary>
								internal static HierarchicalChartHatchBrush GetSelectedHatch(ISkinProvider skinProvider) {
												return GetHatch(skinProvider, TreeMapSkins.PropSelectedItemHatchAlpha, TreeMapSkins.PropSelectedItemHatchColor, HierarchicalChartHatchBrush.DefaultSelectedBrush);
								}
								internal static HierarchicalChartHatchBrush GetHighlightedHatch(ISkinProvider skinProvider) {
												return GetHatch(skinProvider, TreeMapSkins.PropHighlightedItemHatchAlpha, TreeMapSkins.PropHighlightedItemHatchColor, HierarchicalChartHatchBrush.DefaultHighlightedBrush);
								}
								/// <summary>
								/// Applies the leaf skin element: border visibility from the skin
								/// property, padding from the element's content margins, the font,
								/// and a border color whose alpha defaults to 64 when the element
								/// has no alpha property. Leaf fill and text color are not touched
								/// here.
								/// </summary>
								internal static void UpdateLeafStyle(TreeMapItemLeafStyle leafStyle, ISkinProvider skinProvider) {
												leafStyle.BorderVisible = GetSkinBorderVisible(skinProvider, TreeMapSkins.PropLeafBorderVisible);
												SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinLeaf);
												leafStyle.Padding = GetSkinElementContentPadding(element, TreeMapItemStyleProvider.DefaultLeafPadding);
												leafStyle.Font = GetSkinElementFont(leafStyle, element);
												// Color.FromArgb throws ArgumentException when the
												// skin alpha is outside 0 to 255.
												leafStyle.BorderColor =
													leafStyle.BorderColor = Color.FromArgb(GetSkinElementInteger(element, TreeMapSkins.PropAlphaBorderColor, 64),
													GetSkinElementBorderColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultItemBorderColor));
								}
								/// <summary>
								/// Fills two parallel sets of values. The root group uses the root
								/// group element, with the grid border and header elements as
								/// fallbacks. The subgroup uses the subgroup element, with the grid
								/// card empty area as fallback. Header text alpha defaults to 180
								/// and border alpha to 64. Example: with no alpha property and a
								/// black fore color, TextColor becomes ARGB (180, 0, 0, 0).
								/// </summary>
								internal static void UpdateGroupStyle(TreeMapItemGroupStyle groupStyle, ISkinProvider skinProvider) {
												groupStyle.BorderVisible = GetSkinBorderVisible(skinProvider, TreeMapSkins.PropGroupBorderVisible);
												SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinRootGroup);
												groupStyle.Padding = GetSkinElementContentPadding(element, TreeMapItemStyleProvider.DefaultGroupPadding);
												groupStyle.Fill = GetElementBackColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultRootGroupFill);
												// Needs groupStyle.Font already set, because the
												// family is copied from it; the subgroup font below
												// is built from the same family.
												groupStyle.Font = GetSkinElementFont(groupStyle, element);
												groupStyle.TextColor = Color.FromArgb(GetSkinElementInteger(element, TreeMapSkins.PropHeaderAlphaTextColor, 180),
													GetElementForeColor(skinProvider, element, GridSkins.SkinHeader, TreeMapItemStyleProvider.DefaultRootGroupTextColor));
												groupStyle.HeaderPadding = GetSkinElementPadding(element, TreeMapSkins.PropHeaderPadding, TreeMapItemStyleProvider.DefaultHeaderPadding);
												groupStyle.BorderColor = Color.FromArgb(GetSkinElementInteger(element, TreeMapSkins.PropAlphaBorderColor, 64),
													GetSkinElementBorderColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultItemBorderColor));
												SkinElement subGroupElement = GetSkinElement(skinProvider, TreeMapSkins.SkinSubGroup);
												groupStyle.SubGroupFill = GetElementBackColor(skinProvider, subGroupElement,
													GridSkins.SkinCardEmptyArea, TreeMapItemStyleProvider.DefaultSubGroupFill);
												groupStyle.SubGroupHeaderPadding = GetSkinElementPadding(subGroupElement, TreeMapSkins.PropHeaderPadding,
													TreeMapItemStyleProvider.DefaultHeaderPadding);
												groupStyle.SubGroupTextColor = Color.FromArgb(GetSkinElementInteger(subGroupElement, TreeMapSkins.PropHeaderAlphaTextColor, 180),
													GetElementForeColor(skinProvider, subGroupElement, GridSkins.SkinCardEmptyArea, TreeMapItemStyleProvider.DefaultSubGroupTextColor));
												groupStyle.SubGroupFont = GetSkinElementFont(groupStyle, subGroupElement);
												groupStyle.SubGroupBorderColor = Color.FromArgb(GetSkinElementInteger(subGroupElement, TreeMapSkins.PropAlphaBorderColor, 64),
													GetSkinElementBorderColor(skinProvider, subGroupElement, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultItemBorderColor));
								}
								/// <summary>
								/// Sunburst items reuse the leaf skin element but take only the
								/// font and border color from it; fill, text color and glow keep
								/// their current values.
								/// </summary>
								internal static void UpdateSunburstStyle(SunburstItemStyle style, ISkinProvider skinProvider) {
												SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinLeaf);
												style.Font = GetSkinElementFont(style, element);
												style.BorderColor =
													style.BorderColor = Color.FromArgb(GetSkinElementInteger(element, TreeMapSkins.PropAlphaBorderColor, 64),
													GetSkinElementBorderColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultItemBorderColor));
								}
								public static Color GetSkinElementColor(ISkinProvider skinProvider, string element, string colorName, Color defaultColor) {
												SkinElement skinElement = GetSkinElement(skinProvider, element);
												// A missing skin, element or property collection
												// returns defaultColor; otherwise the collection's
												// own GetColor decides, given the same default.
												if (skinElement == null || skinElement.Properties == null) return defaultColor;
												return skinElement.Properties.GetColor(colorName, defaultColor);
								}
								/// <summary>
								/// Works like the overload above, for an element that has already
								/// been looked up.
								/// </summary>
								public static Color GetSkinElementColor(SkinElement element, string colorName, Color defaultColor) {
												if (element == null || element.Properties == null) return defaultColor;
												return element.Properties.GetColor(colorName, defaultColor);
								}
								public static Color GetSkinColorProperty(ISkinProvider skinProvider, string name, Color defaultColor) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												// ContainsProperty is checked first, so an absent
												// name yields defaultColor without consulting the
												// collection.
												if (skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
																return defaultColor;
												return skin.Properties.GetColor(name, defaultColor);
								}
								public static SkinElement GetSkinElement(ISkinProvider skinProvider, string skinElementName) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												// Returns null when no treemap skin is active; every
												// element-based getter here treats that null as a
												// reason to use its default.
												if (skin == null) return null;
												return skin[skinElementName];
								}
								public static Color GetColorProperty(ISkinProvider skinProvider, string colorPropertyName) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												// Returns Color.Empty, not a caller default, when no
												// skin or color table is available.
												if (skin == null || skin.Colors == null) return Color.Empty;
												return skin.Colors.GetColor(colorPropertyName);
								}
								public static Padding GetSkinElementContentPadding(SkinElement element, Padding defaultPadding) {
												if (element != null) {
																// The element's content margins become the padding,
																// edge for edge.
																SkinPaddingEdges originalValue = element.ContentMargins;
																return new Padding(originalValue.Left, originalValue.Top, originalValue.Right, originalValue.Bottom);
												}
												return defaultPadding;
								}
								public static Padding GetSkinElementPadding(SkinElement element, string propertyName, Padding defaultValue) {
												// The padding is read only when the property exists;
												// otherwise defaultValue is returned unchanged.
												if (element != null && element.Properties != null && element.Properties.ContainsProperty(propertyName)) {
																SkinPaddingEdges originalValue = element.Properties.GetPadding(propertyName, new SkinPaddingEdges(defaultValue.All));
																return new Padding(originalValue.Left, originalValue.Top, originalValue.Right, originalValue.Bottom);
												}
												return defaultValue;
								}
								public static int GetSkinElementInteger(SkinElement element, string integerProperty, int defaultValue) {
												// Any missing link returns defaultValue; the alphas
												// used by the Update methods come through here.
												if (element == null || element.Properties == null || !element.Properties.ContainsProperty(integerProperty)) return defaultValue;
												return element.Properties.GetInteger(integerProperty);
								}
								public static int GetSkinIntegerProperty(ISkinProvider skinProvider, string name, int defaultValue) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												if (skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
																return defaultValue;
												return skin.Properties.GetInteger(name);
								}
								public static bool GetSkinBooleanProperty(ISkinProvider skinProvider, string name, bool defaultValue) {
												Skin skin = TreeMapSkins.GetSkin(skinProvider);
												if (skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
																return defaultValue;
												return skin.Properties.GetBoolean(name);
								}
								/// <summary>
								/// Gives a center label the look of a root group header: the font,
								/// a text color with alpha defaulting to 180, and the fill, all
								/// from the root group element.
								/// </summary>
								public static void UpdateCenterLabelStyle(HierarchicalItemStyle style, IHierarchicalControlSkinProvider skinProvider) {
												SkinElement element = GetSkinElement(skinProvider, TreeMapSkins.SkinRootGroup);
												style.Font = GetSkinElementFont(style, element);
												style.TextColor = Color.FromArgb(GetSkinElementInteger(element, TreeMapSkins.PropHeaderAlphaTextColor, 180),
													GetElementForeColor(skinProvider, element, GridSkins.SkinHeader, TreeMapItemStyleProvider.DefaultRootGroupTextColor));
												style.Fill = GetElementBackColor(skinProvider, element, GridSkins.SkinBorder, TreeMapItemStyleProvider.DefaultRootGroupFill);
								}
				}
}
