/*
 * Merges item styles through TreeMapElementStyleBase.MergeStyles; the custom merger merges the
 * source style first and the item's own style last.
 */
namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStyleMerger {
		public void Merge(HierarchicalItemStyle target, HierarchicalItemStyle source) {
			TreeMapElementStyleBase.MergeStyles(target, source);
		}
	}
	public class TreeMapCustomItemStyleMerger : TreeMapItemStyleMerger {
		public void Merge(HierarchicalItemStyle target, HierarchicalItemStyle source, HierarchicalItemStyle ownStyle) {
			Merge(target, source);
			Merge(target, ownStyle);
		}
	}
}
