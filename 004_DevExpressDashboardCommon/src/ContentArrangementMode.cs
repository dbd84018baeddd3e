/*
 * Content arrangement choices: automatic, fixed row count or fixed column count.
 */
namespace DevExpress.DashboardCommon {
	public enum ContentArrangementMode {
		Auto,
		FixedRowCount,
		FixedColumnCount
	}
}
