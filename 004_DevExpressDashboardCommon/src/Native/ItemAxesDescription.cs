// Own type of DashboardCommon, missing from the fragment: how many dimensions an item has on each axis now and at most.
namespace DevExpress.DashboardCommon.Native {
	public class ItemAxesDescription {
		public ItemAxesDescription(int axis1Count, int axis2Count, int axis1MaxCount, int axis2MaxCount) {
			Axis1Count = axis1Count;
			Axis2Count = axis2Count;
			Axis1MaxCount = axis1MaxCount;
			Axis2MaxCount = axis2MaxCount;
		}
		public int Axis1Count { get; }
		public int Axis2Count { get; }
		public int Axis1MaxCount { get; }
		public int Axis2MaxCount { get; }
	}
}
