// Stand-in for a list of more buttons.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Drawing {
	public class MoreButtonCollection : List<MoreButton> { }
}
