/*
 * Placeholders of text patterns: {L} label, {V} value, {TV} total value.
 */
namespace DevExpress.TreeMap.Native {
	public enum PatternConstants {
		Label,
		Value,
		TotalValue
	}
}
