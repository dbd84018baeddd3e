/*
 * Holds the fill, text color, font and border color that treemap and sunburst item styles share.
 * Each setter returns early on a value equal to the current one; otherwise it stores the value and
 * calls the inherited StyleChanged, which notifies the owning element. The virtual ShouldSerialize
 * and Reset pairs for Fill, TextColor and Font do nothing here, and TreeMapItemLeafStyle overrides
 * them with its leaf defaults.
 */
using System.Drawing;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraTreeMap.Helpers;

	public class HierarchicalItemStyle : TreeMapElementStyleBase {
					Color fill;
					Color textColor;
					Font font;
					Color borderColor;

					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Description("Gets or sets the color that is used to fill a treemap / sunburst item.")]
					[Category("Appearance")]
					public Color Fill {
									get { return fill; }
									set {
													// The early return on an equal value stops redundant
													// assignments, such as those made by Assign, from
													// raising a style change.
													if(fill == value) return;
													fill = value;
													StyleChanged();
									}
					}
					protected virtual bool ShouldSerializeFill() { return false; }
					protected virtual void ResetFill() { }
					[Category("Appearance")]
					[Description("Gets or sets a treemap / sunburst item text color.")]
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					public Color TextColor {
									get { return textColor; }
									set {
													if(textColor == value) return;
													textColor = value;
													StyleChanged();
									}
					}
					protected virtual bool ShouldSerializeTextColor() { return false; }
					protected virtual void ResetTextColor() { }
					[Category("Appearance")]
					[Description("Gets or sets a treemap / sunburst item text font.")]
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					public Font Font {
									get { return font; }
									set {
													if(font == value) return;
													font = value;
													StyleChanged();
									}
					}
					protected virtual bool ShouldSerializeFont() { return false; }
					protected virtual void ResetFont() { }
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Category("Appearance")]
					[Description("Gets or sets a sunburst item’s border color.")]
					public Color BorderColor {
									get { return borderColor; }
									set {
													if(borderColor == value) return;
													borderColor = value;
													StyleChanged();
									}
					}
					/// <summary>
					/// BorderColor is the one value this class checks itself: it serializes only
					/// when it differs from DefaultItemBorderColor, and reset goes through the
					/// setter so the owner is notified.
					/// </summary>
					bool ShouldSerializeBorderColor() { return borderColor != TreeMapItemStyleProvider.DefaultItemBorderColor; }
					void ResetBorderColor() { BorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor; }
					public HierarchicalItemStyle() { }
					/// <summary>
					/// Writes the fields directly, so constructing a style never raises
					/// StyleChanged; the parameterless constructor leaves Font null and the colors
					/// empty.
					/// </summary>
					public HierarchicalItemStyle(Color fill, Color textColor, Font font, Color borderColor) {
									this.fill = fill;
									this.textColor = textColor;
									this.font = font;
									this.borderColor = borderColor;
					}
					/// <summary>
					/// Only BorderColor decides here; subclasses override this and OR in their own
					/// checks.
					/// </summary>
					internal virtual bool ShouldSerialize() {
									return ShouldSerializeBorderColor();
					}
					/// <summary>
					/// Copies through the setters, so each property that actually changes notifies
					/// the owner once.
					/// </summary>
					protected void Assign(HierarchicalItemStyle style) {
									Fill = style.Fill;
									TextColor = style.TextColor;
									Font = style.Font;
									BorderColor = style.BorderColor;
					}
	}
}
