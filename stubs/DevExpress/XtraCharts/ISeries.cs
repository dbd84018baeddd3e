// Stand-in for DevExpress.XtraCharts.ISeries: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraCharts {
	public interface ISeries {
		string ValueDataMember { get; }
	}
}
