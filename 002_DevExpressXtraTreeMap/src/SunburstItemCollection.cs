/*
 * Collection of sunburst items.
 */
namespace DevExpress.XtraTreeMap {
	public class SunburstItemCollection : HierarchicalItemCollectionBase<SunburstItem> {
	}
}
