// Stand-in for DevExpress.XtraCharts.Series: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts {
	public class Series {
		public object Tag { get; set; }
		public SeriesViewBase View { get; set; }
		public List<string> ValueDataMembers { get; } = new List<string>();
	}
}
