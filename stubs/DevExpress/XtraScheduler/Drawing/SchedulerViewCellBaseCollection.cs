// Stand-in for a list of cells.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerViewCellBaseCollection : List<SchedulerViewCellBase> { }
}
