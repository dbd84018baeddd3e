/*
 * Month view appearance set, identical to the inherited week view settings.
 */
namespace DevExpress.XtraScheduler {
	#region MonthViewAppearance
	public class MonthViewAppearance : WeekViewAppearance {
	}
	#endregion
}
