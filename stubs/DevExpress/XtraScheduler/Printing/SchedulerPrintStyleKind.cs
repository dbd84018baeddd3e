// Stand-in for DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.
using System;
namespace DevExpress.XtraScheduler.Printing {
	public enum SchedulerPrintStyleKind { Default }
}
