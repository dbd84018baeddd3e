/*
 * Central defaults for treemap item styles: alpha constants, fonts, colors, paddings, border
 * options, fill styles and a shared Default instance. The provider keeps a leaf template and a
 * group template built from these defaults. Its IDefaultStyleProvider getters return a new copy on
 * every call, through either CreateDefaultStyle or CreateDefaultInteractionStyle, so edits by
 * callers never reach the templates.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Skins;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraTreeMap;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStyleProvider : IDefaultStyleProvider {
		/// <summary>
		/// Alpha values are on the 0 to 255 scale used by Color.FromArgb.
		/// </summary>
		internal const int SelectedCustomElementAlpha = 128;
		internal const int HighlightedCustomElementAlpha = 90;
		internal const int SelectedItemStrokeAlpha = 200;
		internal const int HighlightedItemStrokeAlpha = 120;
		internal const byte BorderColorAlpha = 100;
		internal const int DefaultBorderThickness = 1;
		internal const int AlphaGroupTextColor = 180;
		internal const int AlphaLeafGlowTextColor = 120;
		internal const int AlphaItemBorderColor = 64;
		internal const StringAlignment DefaultLabelAlignment = StringAlignment.Near;
		/// <summary>
		/// These Font instances are shared statics. Style members compare fonts by reference, so
		/// only these exact objects count as default.
		/// </summary>
		internal readonly static Font DefaultLeafFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold);
		internal readonly static Font DefaultGroupFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold);
		internal readonly static Color DefaultLeafTextColor = Color.White;
		/// <summary>
		/// The alpha 180 equals AlphaGroupTextColor, and 120 in the glow color equals
		/// AlphaLeafGlowTextColor.
		/// </summary>
		internal readonly static Color DefaultRootGroupTextColor = Color.FromArgb(180, Color.Black);
		internal readonly static Color DefaultSubGroupTextColor = Color.FromArgb(180, Color.Black);
		internal readonly static Color DefaultLeafTextGlowColor = Color.FromArgb(120, Color.Black);
		/// <summary>
		/// The leaf border is black at alpha 100, which matches BorderColorAlpha, and has a
		/// thickness of 1.
		/// </summary>
		internal readonly static InsideRectangularBorder DefaultLeafBorderOptions = new InsideRectangularBorder(true, Color.FromArgb(100, Color.Black), null) { Thickness = DefaultBorderThickness };
		internal readonly static InsideRectangularBorder DefaultGroupBorderOptions = new InsideRectangularBorder(true, Color.LightGray, null) { Thickness = DefaultBorderThickness };
		internal readonly static Padding DefaultLeafPadding = new Padding(4);
		internal readonly static Padding DefaultGroupPadding = new Padding(4);
		internal readonly static Padding DefaultHeaderPadding = new Padding(4);
		/// <summary>
		/// The leaf default is Color.Empty, while the root-group default is Color.Transparent.
		/// Color compares by value and name, so the two are different values in default checks.
		/// </summary>
		internal readonly static Color DefaultLeafFill = Color.Empty;
		internal readonly static Color DefaultRootGroupFill = Color.Transparent;
		internal readonly static Color DefaultSubGroupFill = Color.White;
		internal readonly static Palette DefaultPalette = Palette.Office2016Palette;
		internal readonly static Font DefaultSunburstCenterLabelFont = new Font("Tahoma", 12);
		internal readonly static Color DefaultGroupTextGlowColor = Color.Empty;
		internal readonly static SolidFillStyle DefaultFillStyle = new SolidFillStyle();
		internal readonly static HatchFillStyle DefaultSelectedFillStyle = new HatchFillStyle();
		internal readonly static Color DefaultHatchColor2 = Color.Transparent;
		internal readonly static HatchStyle DefaultHatchStyle = HatchStyle.WideUpwardDiagonal;
		/// <summary>
		/// These are properties, so each read builds a new Color. Color compares by value, so
		/// equality checks still work.
		/// </summary>
		internal static Color DefaultSelectedHatch { get { return Color.FromArgb(110, Color.White); } }
		internal static Color DefaultHighlightedHatch { get { return Color.FromArgb(50, Color.White); } }
		internal static Color DefaultTreeMapBorderColor { get { return Color.FromArgb(50, Color.Black); } }
		internal static Color DefaultItemBorderColor { get { return Color.FromArgb(AlphaItemBorderColor, Color.Black); } }
		/// <summary>
		/// Static fields initialize in textual order. Default is created after the fonts and colors
		/// above it, so its templates pick up their initialized values. Moving it higher would
		/// build templates from null fonts and empty colors.
		/// </summary>
		internal readonly static TreeMapItemStyleProvider Default = new TreeMapItemStyleProvider();
		/// <summary>
		/// This template fixes the leaf defaults that are copied by every getter below.
		/// </summary>
		readonly TreeMapItemLeafStyle leafStyle = new TreeMapItemLeafStyle()
		{
			Fill = DefaultLeafFill,
			Font = DefaultLeafFont,
			TextColor = DefaultLeafTextColor,
			TextGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor,
			Padding = TreeMapItemStyleProvider.DefaultLeafPadding,
		};
		/// <summary>
		/// This group template repeats the group defaults explicitly through the property setters.
		/// </summary>
		readonly TreeMapItemGroupStyle groupStyle = new TreeMapItemGroupStyle()
		{
			Fill = DefaultRootGroupFill,
			SubGroupFill = DefaultSubGroupFill,
			Font = DefaultGroupFont,
			SubGroupFont = DefaultGroupFont,
			TextColor = DefaultRootGroupTextColor,
			SubGroupTextColor = DefaultSubGroupTextColor,
			Padding = DefaultGroupPadding,
			HeaderPadding = DefaultHeaderPadding,
			SubGroupHeaderPadding = DefaultHeaderPadding,
			BorderColor = DefaultItemBorderColor,
			SubGroupBorderColor = DefaultItemBorderColor
		};
		public TreeMapItemLeafStyle DefaultLeafStyle { get { return CreateDefaultStyle(leafStyle); } }
		public TreeMapItemGroupStyle DefaultGroupStyle { get { return (TreeMapItemGroupStyle)CreateDefaultStyle(groupStyle); } }
		public TreeMapItemLeafStyle DefaultHighlightedLeafStyle { get { return CreateDefaultInteractionStyle(leafStyle); } }
		public TreeMapItemLeafStyle DefaultSelectedLeafStyle { get { return CreateDefaultInteractionStyle(leafStyle); } }
		/// <summary>
		/// Always returns a leaf style, even when given a group style. After copying the base
		/// style, it replaces the fill with a new HatchFillStyle that has no provider, so the
		/// pattern is WideUpwardDiagonal with a transparent second color.
		/// </summary>
		internal static TreeMapItemLeafStyle CreateDefaultInteractionStyle(TreeMapItemLeafStyle baseStyle) {
			TreeMapItemLeafStyle result = new TreeMapItemLeafStyle();
			result.Assign(baseStyle);
			result.FillStyle = new HatchFillStyle();
			return result;
		}
		/// <summary>
		/// CreateInstance is virtual, so a group template yields a group style and the cast in
		/// DefaultGroupStyle holds.
		/// </summary>
		internal static TreeMapItemLeafStyle CreateDefaultStyle(TreeMapItemLeafStyle baseStyle) {
			TreeMapItemLeafStyle result = baseStyle.CreateInstance();
			result.Assign(baseStyle);
			return result;
		}
	}
}
