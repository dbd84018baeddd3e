/*
 * Supplies the data provider for a pattern placeholder.
 */
namespace DevExpress.TreeMap.Native {
	public interface IPatternHolder {
		PatternDataProvider GetDataProvider(PatternConstants patternConstant);
	}
}
