/*
 * What a layout algorithm places: an item's weight and the rectangle it gets.
 */
namespace DevExpress.TreeMap {
	public interface ITreeMapItemLayout {
		double Weight { get; }
		TreeMapRect Layout { get; set; }
	}
}
