// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.PivotGridFilterItem: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class PivotGridFilterItem {
	}
}
