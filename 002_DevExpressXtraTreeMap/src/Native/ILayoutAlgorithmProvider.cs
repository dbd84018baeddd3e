/*
 * Holds the tree-map layout algorithm and lets it be replaced.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ILayoutAlgorithmProvider {
		ITreeMapLayoutAlgorithm LayoutAlgorithm { get; set; }
	}
}
