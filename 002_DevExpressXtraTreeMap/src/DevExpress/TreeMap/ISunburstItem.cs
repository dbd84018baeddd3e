/*
 * An item a sunburst shows.
 */
namespace DevExpress.TreeMap {
	public interface ISunburstItem : IHierarchicalItem {
	}
}
