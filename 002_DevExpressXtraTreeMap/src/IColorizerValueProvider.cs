/*
 * Supplies the number a colorizer uses for a hierarchical item at a given index.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public interface IColorizerValueProvider {
		double GetValue(IHierarchicalItem item, int itemIndex);
	}
}
