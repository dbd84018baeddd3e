/*
 * An item a treemap shows.
 */
namespace DevExpress.TreeMap {
	public interface ITreeMapItem : IHierarchicalItem {
	}
}
