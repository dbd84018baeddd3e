// Stand-in for a sortable list of dates.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class DateTimeCollection : List<DateTime> { }
}
