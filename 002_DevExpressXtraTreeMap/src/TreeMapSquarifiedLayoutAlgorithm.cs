/*
 * Runs the squarified layout with the current Direction; settings, cloning and equality come from
 * TreeMapLayoutAlgorithmBase.
 */
using DevExpress.TreeMap.Native;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public class TreeMapSquarifiedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapSquarifiedLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			return new SquarifiedAlgorithm(Direction);
		}
	}
}
