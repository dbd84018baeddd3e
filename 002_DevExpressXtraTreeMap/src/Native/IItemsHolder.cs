/*
 * Owns a hierarchical item collection and takes change notifications; the items must be both owned
 * and hierarchical.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface IItemsHolder<T> : ISupportPropertyChanged where T : IOwnedElement, DevExpress.TreeMap.IHierarchicalItem {
		HierarchicalItemCollectionBase<T> Items { get; }
	}
}
