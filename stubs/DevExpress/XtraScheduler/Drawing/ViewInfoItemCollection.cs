// Stand-in for the items of an appointment view info.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewInfoItemCollection : List<ViewInfoItem> { }
}
