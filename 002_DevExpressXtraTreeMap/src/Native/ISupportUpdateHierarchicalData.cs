/*
 * Fills an owned item collection from a data source object at a given hierarchy level.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface ISupportUpdateHierarchicalData<T> where T : IOwnedElement, IHierarchicalItem {
		void UpdateData(object dataSource, HierarchicalItemCollectionBase<T> items, int level);
	}
}
