/*
 * Two value types that describe, through IItemGroupInfo, an item's group level, group index and
 * item index, along with its group's minimum and maximum values. The sunburst form also carries
 * the maximum group level and the item count.
 */
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public struct TreeMapItemGroupInfo  : IItemGroupInfo {
		public int GroupLevel { get; private set; }
		public int GroupIndex { get; private set; }
		public int ItemIndex { get; private set; }
		public double MinValue { get; private set; }
		public double MaxValue { get; private set; }
		/// <summary>
		/// Calling this() zero-initializes the struct, so the auto-property setters can be used
		/// inside the constructor.
		/// </summary>
		public TreeMapItemGroupInfo(int groupLevel, int groupIndex, int itemIndex, double minValue, double maxValue) : this() {
			GroupLevel = groupLevel;
			GroupIndex = groupIndex;
			ItemIndex = itemIndex;
			MinValue = minValue;
			MaxValue = maxValue;
		}
		/// <summary>
		/// The treemap form stores neither a maximum group level nor an item count, so these
		/// interface reads always return -1.
		/// </summary>
		int IItemGroupInfo.MaxGroupLevel { get { return -1; } }
		int IItemGroupInfo.ItemCount { get { return -1; } }
	}
	public struct SunburstItemGroupInfo : IItemGroupInfo {
		public int GroupLevel { get; private set; }
		public int MaxGroupLevel { get; private set; }
		public int GroupIndex { get; private set; }
		public int ItemIndex { get; private set; }
		public int ItemCount { get; private set; }
		public double MinValue { get; private set; }
		public double MaxValue { get; private set; }
		/// <summary>
		/// Takes MaxGroupLevel and ItemCount as constructor arguments and exposes them publicly, so
		/// they also satisfy IItemGroupInfo without explicit implementation.
		/// </summary>
		public SunburstItemGroupInfo(int groupLevel, int maxGroupLevel, int groupIndex, int itemIndex, int itemCount, double minValue, double maxValue) : this() {
			GroupLevel = groupLevel;
			MaxGroupLevel = maxGroupLevel;
			GroupIndex = groupIndex;
			ItemIndex = itemIndex;
			ItemCount = itemCount;
			MinValue = minValue;
			MaxValue = maxValue;
		}
	}
}
