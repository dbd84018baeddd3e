/*
 * Extends the leaf style with group-only settings: header padding, plus fill, text color, font,
 * border color and header padding for sub-groups. The inherited fill, text color, font and padding
 * get group-specific defaults through overridden ShouldSerialize and Reset members. Every setter
 * skips an equal value and otherwise calls StyleChanged. Merge overlays only the non-default
 * values of another group style, while Assign copies every value.
 */
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Diagram.Core;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// CreateInstance is overridden so that copies made through the base type stay group styles.
	/// </summary>
	public class TreeMapItemGroupStyle : TreeMapItemLeafStyle {
		/// <summary>
		/// The group-only fields are first set in the constructor and afterwards changed through
		/// the properties.
		/// </summary>
		Padding headerPadding;
		Padding subGroupHeaderPadding;
		Color subGroupTextColor;
		Font subGroupFont;
		Color subGroupFill;
		Color subGroupBorderColor;
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the padding of the tree map group’s header"),
		XtraSerializableProperty
		]
		public Padding HeaderPadding {
			get { return headerPadding; }
			set {
				// Padding equality compares all four sides, so setting the same padding again does
				// not call StyleChanged.
				if (headerPadding == value)
					return;
				headerPadding = value;
				StyleChanged();
			}
		}
		/// <summary>
		/// Header padding counts as default when all sides equal Padding(4).
		/// </summary>
		bool ShouldSerializeHeaderPadding() {
			return headerPadding != TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		/// <summary>
		/// The reset goes through the setter, so StyleChanged fires when the value actually
		/// changes.
		/// </summary>
		void ResetHeaderPadding() {
			HeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the header padding of sub groups of the styled group."),
		XtraSerializableProperty()
		]
		public Padding SubGroupHeaderPadding {
			get { return subGroupHeaderPadding; }
			set {
				if (subGroupHeaderPadding == value)
					return;
				subGroupHeaderPadding = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupHeaderPadding() {
			return subGroupHeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		void ResetSubGroupHeaderPadding() {
			SubGroupHeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the subgroup fill color."),
		XtraSerializableProperty()
		]
		public Color SubGroupFill {
			get { return subGroupFill; }
			set {
				if (subGroupFill == value)
					return;
				subGroupFill = value; StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupFill() {
			// The getter is read here, and it returns the field unchanged.
			return SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill;
		}
		void ResetSubGroupFill() {
			SubGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the subgroup text color."),
		XtraSerializableProperty()
		]
		public Color SubGroupTextColor {
			get { return subGroupTextColor; }
			set {
				if (subGroupTextColor == value)
					return;
				subGroupTextColor = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupTextColor() {
			return SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor;
		}
		void ResetSubGroupTextColor() {
			SubGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the header font of sub groups of the styled group."),
		XtraSerializableProperty()
		]
		public Font SubGroupFont {
			get { return subGroupFont; }
			set {
				// Font does not overload ==, so this compares references. A separate Font object
				// with identical settings still counts as a change.
				if (subGroupFont == value)
					return;
				subGroupFont = value;
				StyleChanged();
			}
		}
		/// <summary>
		/// Only the shared DefaultGroupFont instance counts as default. An equal but distinct Font
		/// is serialized.
		/// </summary>
		bool ShouldSerializeSubGroupFont() {
			return SubGroupFont != TreeMapItemStyleProvider.DefaultGroupFont;
		}
		void ResetSubGroupFont() {
			SubGroupFont = TreeMapItemStyleProvider.DefaultGroupFont;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the border color of sub groups of the styled group."),
		XtraSerializableProperty()
		]
		public Color SubGroupBorderColor {
			get { return subGroupBorderColor; }
			set {
				if (subGroupBorderColor == value)
					return;
				subGroupBorderColor = value;
				StyleChanged();
			}
		}
		bool ShouldSerializeSubGroupBorderColor() {
			// DefaultItemBorderColor returns a new Color on each call, but Color compares by
			// value, so ARGB(64, Black) still counts as default.
			return subGroupBorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		void ResetSubGroupBorderColor() {
			SubGroupBorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		/// <summary>
		/// Root-group fill, text color, font, border color, padding and glow color go to the base
		/// constructor. The sub-group fields are then set directly, without StyleChanged.
		/// </summary>
		public TreeMapItemGroupStyle()
			: base(TreeMapItemStyleProvider.DefaultRootGroupFill, TreeMapItemStyleProvider.DefaultRootGroupTextColor,
			TreeMapItemStyleProvider.DefaultGroupFont, TreeMapItemStyleProvider.DefaultItemBorderColor,
			TreeMapItemStyleProvider.DefaultGroupPadding, TreeMapItemStyleProvider.DefaultGroupTextGlowColor) {
			subGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
			subGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
			subGroupFont = TreeMapItemStyleProvider.DefaultGroupFont;
			headerPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
			subGroupHeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
			subGroupBorderColor = TreeMapItemStyleProvider.DefaultItemBorderColor;
		}
		/// <summary>
		/// Serialization and reset of the inherited properties compare against the group defaults,
		/// not the leaf defaults, for example a transparent fill instead of the leaf's empty color.
		/// </summary>
		protected override bool ShouldSerializeFill() {
			return Fill != TreeMapItemStyleProvider.DefaultRootGroupFill;
		}
		protected override bool ShouldSerializeTextColor() {
			return TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor;
		}
		protected override bool ShouldSerializeFont() {
			return Font != TreeMapItemStyleProvider.DefaultGroupFont;
		}
		protected override bool ShouldSerializePadding() {
			return Padding != TreeMapItemStyleProvider.DefaultGroupPadding;
		}
		protected override void ResetFill() {
			Fill = TreeMapItemStyleProvider.DefaultRootGroupFill;
		}
		protected override void ResetTextColor() {
			TextColor = TreeMapItemStyleProvider.DefaultRootGroupTextColor;
		}
		protected override void ResetFont() {
			Font = TreeMapItemStyleProvider.DefaultGroupFont;
		}
		protected override void ResetPadding() {
			Padding = TreeMapItemStyleProvider.DefaultGroupPadding;
		}
		internal override bool ShouldSerialize() {
			// Checks each property against the group defaults and finally the base checks,
			// stopping at the first one that differs.
			return ShouldSerializeHeaderPadding() || ShouldSerializeSubGroupHeaderPadding() || 
				ShouldSerializeFill() || ShouldSerializeFont() || ShouldSerializeTextColor() || 
				ShouldSerializeSubGroupFill() || ShouldSerializeSubGroupTextColor() || ShouldSerializeSubGroupFont() ||
				 ShouldSerializePadding() || ShouldSerializeSubGroupBorderColor() ||
				base.ShouldSerialize();
		}
		/// <summary>
		/// A source that is not a group style is ignored. Each value is copied only when the source
		/// differs from its default. For example, a source with Fill set to Red changes this
		/// style's Fill to Red, but a source whose SubGroupFill is still White leaves a Red
		/// SubGroupFill here unchanged, so merging cannot reset a value to its default.
		/// </summary>
		protected override void Merge(TreeMapElementStyleBase style) {
			TreeMapItemGroupStyle actualStyle = style as TreeMapItemGroupStyle;
			if(actualStyle == null)
				return;
			if(actualStyle.HeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding)
				HeaderPadding = actualStyle.HeaderPadding;
			if(actualStyle.SubGroupHeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding)
				SubGroupHeaderPadding = actualStyle.SubGroupHeaderPadding;
			if(actualStyle.Fill != TreeMapItemStyleProvider.DefaultRootGroupFill)
				Fill = actualStyle.Fill;
			if(actualStyle.SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill)
				SubGroupFill = actualStyle.SubGroupFill;
			if(actualStyle.TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor)
				TextColor = actualStyle.TextColor;
			if(actualStyle.SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor)
				SubGroupTextColor = actualStyle.SubGroupTextColor;
			// The font checks compare references, as in ShouldSerializeFont.
			if(actualStyle.Font != TreeMapItemStyleProvider.DefaultGroupFont)
				Font = actualStyle.Font;
			if(actualStyle.SubGroupFont != TreeMapItemStyleProvider.DefaultGroupFont)
				SubGroupFont = actualStyle.SubGroupFont;
			if(actualStyle.Padding != TreeMapItemStyleProvider.DefaultGroupPadding)
				Padding = actualStyle.Padding;
			// Near is the default label alignment, so only Center or Far is carried over.
			if(actualStyle.LabelAlignment != StringAlignment.Near)
				LabelAlignment = actualStyle.LabelAlignment;
			if(actualStyle.BorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
				BorderColor = actualStyle.BorderColor;
			if(actualStyle.SubGroupBorderColor != TreeMapItemStyleProvider.DefaultItemBorderColor)
				SubGroupBorderColor = actualStyle.SubGroupBorderColor;
		}
		/// <summary>
		/// CreateDefaultStyle relies on this so that its result can be cast back to
		/// TreeMapItemGroupStyle.
		/// </summary>
		internal override TreeMapItemLeafStyle CreateInstance() {
			return new TreeMapItemGroupStyle();
		}
		/// <summary>
		/// The base copies the leaf-level values first. The group values are then copied through
		/// the setters, so StyleChanged fires once for each value that changes.
		/// </summary>
		public override void Assign(TreeMapItemLeafStyle style) {
			base.Assign(style);
			TreeMapItemGroupStyle styleToCopy = style as TreeMapItemGroupStyle;
			if(styleToCopy == null)
				return;
			SubGroupFill = styleToCopy.SubGroupFill;
			SubGroupTextColor = styleToCopy.SubGroupTextColor;
			SubGroupFont = styleToCopy.SubGroupFont;
			HeaderPadding = styleToCopy.HeaderPadding;
			SubGroupHeaderPadding = styleToCopy.SubGroupHeaderPadding;
			SubGroupBorderColor = styleToCopy.SubGroupBorderColor;
		}
	}
}
