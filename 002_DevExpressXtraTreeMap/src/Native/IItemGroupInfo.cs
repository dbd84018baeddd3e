/*
 * Places an item within its group: group index and level, item index, deepest level, item count,
 * and min and max values.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface IItemGroupInfo {
		int GroupIndex { get; }
		int GroupLevel { get; }
		int ItemIndex { get; }
		int MaxGroupLevel { get; }
		int ItemCount { get; }
		double MaxValue { get; }
		double MinValue { get; }
	}
}
