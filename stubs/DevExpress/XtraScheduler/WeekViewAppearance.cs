// Stand-in for DevExpress.XtraScheduler.WeekViewAppearance.
using System;
namespace DevExpress.XtraScheduler {
	public class WeekViewAppearance : BaseViewAppearance { }
}
