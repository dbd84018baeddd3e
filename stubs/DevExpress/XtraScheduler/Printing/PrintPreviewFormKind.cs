// Stand-in for the print preview kind the scheduler options name.
using System;
namespace DevExpress.XtraScheduler.Printing {
	public enum PrintPreviewFormKind { Bars }
}
