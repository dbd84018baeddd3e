/*
 * Describes a sunburst item: the shared fill, text color, font and border color plus a text glow
 * color, all starting from the treemap leaf defaults. Merge overlays another sunburst style, and
 * Assign copies every value from either a sunburst or a treemap leaf style.
 */
namespace DevExpress.XtraTreeMap {
	using System.Drawing;
	using DevExpress.Utils.Serializing;
	using System.ComponentModel;

	public class SunburstItemStyle : HierarchicalItemStyle {
					Color textGlowColor;
					[Description("Gets or sets the glow color of the sunburst item’s text.")]
					[Category("Appearance")]
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					public Color TextGlowColor {
									get { return textGlowColor; }
									set {
													if(textGlowColor == value) return;
													textGlowColor = value;
													StyleChanged();
									}
					}
					bool ShouldSerializeTextGlowColor() { return TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor; }
					void ResetTextGlowColor() { TextGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor; }

					public SunburstItemStyle()
									: base(TreeMapItemStyleProvider.DefaultLeafFill, TreeMapItemStyleProvider.DefaultLeafTextColor, TreeMapItemStyleProvider.DefaultLeafFont, TreeMapItemStyleProvider.DefaultItemBorderColor) {
													this.textGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
					}
					protected override void Merge(TreeMapElementStyleBase style) {
									SunburstItemStyle localStyle = style as SunburstItemStyle;
									// A style that is not a SunburstItemStyle is ignored. Only
									// values that differ from their defaults are copied, so a
									// source Fill equal to DefaultLeafFill leaves this Fill as it
									// is.
									if(localStyle == null) return;
									if(localStyle.Fill != TreeMapItemStyleProvider.DefaultLeafFill)
													Fill = localStyle.Fill;
									if(localStyle.TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor)
													TextColor = localStyle.TextColor;
									if(localStyle.TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor)
													TextGlowColor = localStyle.TextGlowColor;
									if(localStyle.Font != TreeMapItemStyleProvider.DefaultLeafFont)
													Font = localStyle.Font;
									if(localStyle.BorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
													BorderColor = localStyle.BorderColor;
					}
					/// <summary>
					/// This class does not override the Fill, Font and TextColor checks, so those
					/// return false and the result depends on TextGlowColor and BorderColor.
					/// </summary>
					internal override bool ShouldSerialize() {
									return ShouldSerializeFill() || ShouldSerializeFont() || ShouldSerializeTextColor() || ShouldSerializeTextGlowColor() || base.ShouldSerialize();
					}
					/// <summary>
					/// Takes the glow color and the four shared values from a leaf style; leaf-only
					/// settings such as padding and alignment are not copied.
					/// </summary>
					public void Assign(TreeMapItemLeafStyle style) {
									TextGlowColor = style.TextGlowColor;
									base.Assign(style);
					}
					public void Assign(SunburstItemStyle style) {
									TextGlowColor = style.TextGlowColor;
									base.Assign(style);
					}
	}
}
