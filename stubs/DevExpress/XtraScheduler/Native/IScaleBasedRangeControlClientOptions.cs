// Stand-in for the range-control client options interface.
using System;
namespace DevExpress.XtraScheduler.Native {
	public interface IScaleBasedRangeControlClientOptions { }
}
