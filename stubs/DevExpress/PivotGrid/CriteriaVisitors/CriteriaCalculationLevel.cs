// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.CriteriaCalculationLevel: the level at which a custom function computes.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public enum CriteriaCalculationLevel {
		Row, Global
	}
}
