/*
 * Gives an element a settable owner, the hierarchical element it belongs to.
 */
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface IOwnedElement {
		HierarchicalElement Owner { get; set; }
	}
}
