// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.ICustomFunctionValidatable: a custom function that tells the level it computes at.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public interface ICustomFunctionValidatable {
		CriteriaCalculationLevel ResultLevel { get; }
		bool IsSummary();
		bool IsSubquery();
		bool ContainsSummaryExpression();
	}
}
