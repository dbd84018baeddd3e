// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.AggregateExFunction: the custom function of an extended aggregate.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class AggregateExFunction : CustomFunctionOperatorBase, ICustomFunctionExpandableToSimple {
		public AggregateExFunction(AggregateEx type) : base(GetFunctionName(type)) { AggregateTypeEx = type; }
		public AggregateEx AggregateTypeEx { get; }
		public static string GetFunctionName(AggregateEx type) { return type.ToString(); }
	public virtual bool CanExpand { get { return false; } }
	public virtual DevExpress.Data.Filtering.CriteriaOperator Expand(IList<DevExpress.Data.Filtering.CriteriaOperator> operands, bool exact) { throw new NotSupportedException("The pivot calculation engine is not part of this build."); }
	}
}
