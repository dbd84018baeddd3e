/*
 * Holds the four styles of a treemap element: leaf, group, highlighted leaf and selected leaf. The
 * internal constructor creates them for an owner. If the owner implements IAppearanceProvider, the
 * highlighted and selected styles take their default hatch pattern from the owner's highlight or
 * selection brush. The styles are exposed read-only and serialized as content. Assign therefore
 * copies values into the existing style objects instead of replacing them, and the appearance is
 * serialized when any style or the base element reports non-default state.
 */
using System.ComponentModel;
using DevExpress.Diagram.Core;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
	public class TreeMapAppearance : TreeMapElement {
		readonly TreeMapItemLeafStyle leafStyle;
		readonly TreeMapItemGroupStyle groupStyle;
		readonly TreeMapItemLeafStyle highlightedLeafStyle;
		readonly TreeMapItemLeafStyle selectedLeafStyle;
		[Description("Returns the style that applies to treemap leaves."),
		Category(SRCategoryNames.Appearance),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemLeafStyle LeafStyle { get { return leafStyle; } }
		[Description("Returns the style of treemap groups."),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemGroupStyle GroupStyle { get { return groupStyle; } }
		[Description("Returns a style used to specify the appearance of highlighted treemap leaves."),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemLeafStyle HighlightedLeafStyle { get { return highlightedLeafStyle; } }
		[Description("Returns the style that applies to selected treemap leaves."),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TreeMapItemLeafStyle SelectedLeafStyle { get { return selectedLeafStyle; } }
		/// <summary>
		/// Used only by CreateObjectForClone. It creates no styles and sets no owner.
		/// </summary>
		private TreeMapAppearance() {
		}
		internal TreeMapAppearance(HierarchicalElement owner)
			: base(owner) {
			leafStyle = ElementHelper.CreateTreeMapElement<TreeMapItemLeafStyle>(owner);
			groupStyle = ElementHelper.CreateTreeMapElement<TreeMapItemGroupStyle>(owner);
			highlightedLeafStyle = ElementHelper.CreateTreeMapElement<TreeMapItemLeafStyle>(owner);
			// If the owner is not an IAppearanceProvider, the provider passed is null and the
			// hatch style renders its own pattern.
			highlightedLeafStyle.FillStyle = new HatchFillStyle(owner as IAppearanceProvider, (provider) => provider.HighlightedItemHatch);
			selectedLeafStyle = ElementHelper.CreateTreeMapElement<TreeMapItemLeafStyle>(owner);
			// The lambda is evaluated at render time, so a later change to the owner's
			// SelectedItemHatch is picked up.
			selectedLeafStyle.FillStyle = new HatchFillStyle(owner as IAppearanceProvider, (provider) => provider.SelectedItemHatch);
		}
		protected override TreeMapElement CreateObjectForClone() {
			return new TreeMapAppearance();
		}
		protected internal override bool ShouldSerialize() {
			// Short-circuits on the first style that needs serializing.
			return leafStyle.ShouldSerialize() || groupStyle.ShouldSerialize() || highlightedLeafStyle.ShouldSerialize() || selectedLeafStyle.ShouldSerialize() || base.ShouldSerialize();
		}
		/// <summary>
		/// A source that is not a TreeMapAppearance is ignored after the base copy. Otherwise each
		/// style copies from its counterpart in order.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapAppearance source = obj as TreeMapAppearance;
			if(source == null) return;
			leafStyle.Assign(source.leafStyle);
			groupStyle.Assign(source.groupStyle);
			highlightedLeafStyle.Assign(source.highlightedLeafStyle);
			selectedLeafStyle.Assign(source.selectedLeafStyle);
		}
	}
}
