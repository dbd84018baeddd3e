// Stand-in for a view's grouping strategy.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewGroupTypeStrategy {
	}
}
