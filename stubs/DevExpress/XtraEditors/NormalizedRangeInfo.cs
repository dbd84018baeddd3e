// Stand-in for DevExpress.XtraEditors.NormalizedRangeInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraEditors {
	public class NormalizedRangeInfo {
		public RangeControlNormalizedRange Range { get; set; } = new RangeControlNormalizedRange();
		public ChangedBoundType ChangedBound { get; set; }
	}
}
