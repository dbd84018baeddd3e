/*
 * Collection of treemap items.
 */
namespace DevExpress.XtraTreeMap {
	public class TreeMapItemCollection : HierarchicalItemCollectionBase<TreeMapItem> {
	}
}
