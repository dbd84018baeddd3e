/*
 * Values the sunburst center label pattern can show.
 */
namespace DevExpress.TreeMap.Native {
	public interface ICenterLabelPatternValueHolder {
		double TotalValue { get; }
	}
}
