/*
 * Exposes the current leaf and group styles.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface IStyleProvider {
		TreeMapItemLeafStyle LeafStyle { get; }
		TreeMapItemGroupStyle GroupStyle { get; }
	}
}
