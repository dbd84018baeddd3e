// Stand-in for the range-control client options base.
using System;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraScheduler.Native {
	public class ScaleBasedRangeControlClientOptions : BaseOptions { }
}
