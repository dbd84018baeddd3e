// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ICustomFunctionExpandableToSimple: a custom function that can be rewritten as plain criteria.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface ICustomFunctionExpandableToSimple {
		bool CanExpand { get; }
		CriteriaOperator Expand(IList<CriteriaOperator> operands, bool exact);
	}
}
