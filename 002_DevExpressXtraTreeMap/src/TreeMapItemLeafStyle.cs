/*
 * Describes a treemap leaf. On top of the shared colors and font it adds padding, horizontal and
 * vertical label alignment, a text glow color, a fill style object and an internal border
 * visibility flag. The public setters notify the owner through StyleChanged. The fill style's own
 * PropertyChanged events are forwarded the same way, so edits made inside the fill style also
 * reach the owner. Each serializable value has a ShouldSerialize check against its leaf default,
 * ShouldSerialize combines these checks, and Merge overlays only non-default values from another
 * leaf style.
 */
namespace DevExpress.XtraTreeMap {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using DevExpress.Utils.Serializing;
	using System.ComponentModel.Design;
	using System;

	public class TreeMapItemLeafStyle : HierarchicalItemStyle {
		/// <summary>
		/// Not serialized and raises no style change; the skin helper sets it from the skin's leaf
		/// border property, and Assign copies it.
		/// </summary>
		internal bool BorderVisible {
			get { return borderVisible; }
			set { borderVisible = value; }
		}

					#region ItemAppearance

					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Description("Gets or sets the treemap leaf padding.")]
					[Category("Appearance")]
					public Padding Padding {
									get { return padding; }
									set {
													if(padding == value) return;
													padding = value;
													StyleChanged();
									}
					}

					/// <summary>
					/// Starts at the enum default, Near, which is also the value that the serialize
					/// check and Merge treat as unset.
					/// </summary>
					StringAlignment labelAlignment;
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Description("Gets or sets the alignment for treemap item labels.")]
					[Category("Appearance")]
					public StringAlignment LabelAlignment {
									get { return labelAlignment; }
									set {
													if(labelAlignment == value) return;
													labelAlignment = value;
													StyleChanged();
									}
					}
					bool borderVisible = true;
					Padding padding;
					bool ShouldSerializeLabelAlignment() { return labelAlignment != StringAlignment.Near; }
					void ResetLabelAlignment() { labelAlignment = StringAlignment.Near; }
					Color textGlowColor;
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Description("Gets or sets the glow color of a text for tree map leaf items.")]
					[Category("Appearance")]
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

					StringAlignment labelVerticalAlignment;
					[DevExpress.Utils.Serializing.XtraSerializableProperty]
					[Description("Gets or sets the treemap leaf label’s vertical alignment.")]
					[Category("Appearance")]
					public StringAlignment LabelVerticalAlignment {
									get { return labelVerticalAlignment; }
									set {
													if(labelVerticalAlignment == value) return;
													labelVerticalAlignment = value;
													StyleChanged();
									}
					}
					protected bool ShouldSerializeLabelVerticalAlignment() {
									return labelVerticalAlignment != StringAlignment.Near;
					}
					protected void ResetLabelVerticalAlignment() { labelVerticalAlignment = StringAlignment.Near; }
					#endregion ItemAppearance

					/// <summary>
					/// The initializer stores the shared default without going through the setter,
					/// so no PropertyChanged handler is attached until FillStyle is assigned.
					/// </summary>
					FillStyleBase fillStyle = TreeMapItemStyleProvider.DefaultFillStyle;
					[DevExpress.Utils.Serializing.XtraSerializableProperty(XtraSerializationVisibility.Reference, true)]
					[Description("Gets or sets the fill style for treemap leaves.")]
					[Category("Appearance")]
					[Editor("DevExpress.XtraTreeMap.Design.FillStylePickerEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
					[TypeConverter(typeof(ExpandableObjectConverter))]
					public FillStyleBase FillStyle {
									get { return fillStyle; }
									set {
													if(fillStyle == value)
																	return;
													// The handler moves from the old object to the new
													// one, so only the current fill style can trigger
													// StyleChanged; a null value leaves no handler
													// attached.
													if(fillStyle != null)
																	fillStyle.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnFillStylePropertyChanged);
													fillStyle = value;
													if(fillStyle != null)
																	fillStyle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnFillStylePropertyChanged);
													StyleChanged();
									}
					}
					void OnFillStylePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
									StyleChanged();
					}
					bool ShouldSerializeFillStyle() { return fillStyle != TreeMapItemStyleProvider.DefaultFillStyle; }
					void ResetFillStyle() { fillStyle = TreeMapItemStyleProvider.DefaultFillStyle; }

					/// <summary>
					/// Lets callers choose the defaults that the fields start from; the label
					/// alignments still start at Near and the fill style at the shared default.
					/// </summary>
					internal TreeMapItemLeafStyle(
									Color defaultFill,
									Color defaultTextColor,
									Font defaultFont,
									Color defaultItemBorderColor,
									Padding defaultPadding,
									Color defaultTextGlowColor)
									: base(defaultFill, defaultTextColor, defaultFont, defaultItemBorderColor) {
													this.padding = defaultPadding;
													this.textGlowColor = defaultTextGlowColor;
					}

					public TreeMapItemLeafStyle()
									: this(TreeMapItemStyleProvider.DefaultLeafFill,
									TreeMapItemStyleProvider.DefaultLeafTextColor, TreeMapItemStyleProvider.DefaultLeafFont, TreeMapItemStyleProvider.DefaultItemBorderColor,
									TreeMapItemStyleProvider.DefaultLeafPadding, TreeMapItemStyleProvider.DefaultLeafTextGlowColor) { }

					/// <summary>
					/// The padding, fill, text color and font checks compare against the leaf
					/// defaults from TreeMapItemStyleProvider, replacing the base versions that
					/// always return false; each Reset restores its default through the setter.
					/// </summary>
					protected virtual bool ShouldSerializePadding() { return Padding != TreeMapItemStyleProvider.DefaultLeafPadding; }
					protected virtual void ResetPadding() { Padding = TreeMapItemStyleProvider.DefaultLeafPadding; }
					protected override bool ShouldSerializeFill() { return Fill != TreeMapItemStyleProvider.DefaultLeafFill; }
					protected override bool ShouldSerializeTextColor() { return TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor; }
					protected override bool ShouldSerializeFont() { return Font != TreeMapItemStyleProvider.DefaultLeafFont; }
					protected override void ResetFill() { Fill = TreeMapItemStyleProvider.DefaultLeafFill; }
					protected override void ResetTextColor() { TextColor = TreeMapItemStyleProvider.DefaultLeafTextColor; }
					protected override void ResetFont() { Font = TreeMapItemStyleProvider.DefaultLeafFont; }
					/// <summary>
					/// Only a TreeMapItemLeafStyle source is merged. Each property is copied only
					/// when the source differs from its leaf default, so merging a freshly built
					/// style changes nothing, and a source with only LabelAlignment set to Center
					/// copies just that value. BorderVisible is not merged.
					/// </summary>
					protected override void Merge(TreeMapElementStyleBase style) {
									TreeMapItemLeafStyle localStyle = style as TreeMapItemLeafStyle;
									if(localStyle == null) return;
									if(localStyle.Fill != TreeMapItemStyleProvider.DefaultLeafFill)
													Fill = localStyle.Fill;
									if(localStyle.TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor)
													TextColor = localStyle.TextColor;
									if(localStyle.TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor)
													TextGlowColor = localStyle.TextGlowColor;
									if(localStyle.Font != TreeMapItemStyleProvider.DefaultLeafFont)
													Font = localStyle.Font;
									if(localStyle.Padding != TreeMapItemStyleProvider.DefaultLeafPadding)
													Padding = localStyle.Padding;
									if(localStyle.LabelAlignment != StringAlignment.Near)
													LabelAlignment = localStyle.LabelAlignment;
									if(localStyle.LabelVerticalAlignment != StringAlignment.Near)
													LabelVerticalAlignment = localStyle.LabelVerticalAlignment;
									if(localStyle.BorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
													BorderColor = localStyle.BorderColor;
									if(localStyle.FillStyle != TreeMapItemStyleProvider.DefaultFillStyle)
													FillStyle = localStyle.FillStyle;
					}
					/// <summary>
					/// True when any leaf property, or the base BorderColor check, differs from its
					/// default; evaluation stops at the first true.
					/// </summary>
					internal override bool ShouldSerialize() {
									return ShouldSerializeFill() || ShouldSerializeFont() || ShouldSerializeTextColor() || ShouldSerializeTextGlowColor() ||
													ShouldSerializePadding() || ShouldSerializeLabelVerticalAlignment() || ShouldSerializeLabelAlignment() || ShouldSerializeFillStyle() || base.ShouldSerialize();
					}
					/// <summary>
					/// Returns a new style with leaf defaults; derived classes can override it to
					/// produce their own type.
					/// </summary>
					internal virtual TreeMapItemLeafStyle CreateInstance() {
									return new TreeMapItemLeafStyle();
					}
					/// <summary>
					/// base.Assign copies the shared values, and the leaf values go through their
					/// setters, so each change notifies the owner.
					/// </summary>
					public virtual void Assign(TreeMapItemLeafStyle style) {
									base.Assign(style);
									LabelAlignment = style.LabelAlignment;
									Fill = style.Fill;
									TextColor = style.TextColor;
									Font = style.Font;
									Padding = style.Padding;
									LabelAlignment = style.LabelAlignment;
									BorderColor = style.BorderColor;
									TextGlowColor = style.TextGlowColor;
									LabelVerticalAlignment = style.LabelVerticalAlignment;
									// The source's fill style settings are copied into the
									// existing FillStyle object rather than replacing it, so the
									// same instance and its PropertyChanged subscription stay in
									// place; this requires FillStyle to be non-null.
									FillStyle.Assign(style.FillStyle);
									// Set through the internal property, which raises no
									// StyleChanged.
									BorderVisible = style.BorderVisible;
					}
	}
}
