// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CustomFunctionOperatorBase: a named custom function whose evaluation belongs to the pivot engine (not part of this build).
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public abstract class CustomFunctionOperatorBase : ICustomFunctionOperator {
		protected CustomFunctionOperatorBase(string name) { Name = name; }
		public string Name { get; }
		public virtual object Evaluate(params object[] operands) { throw new NotSupportedException("The pivot calculation engine is not part of this build."); }
		public virtual Type ResultType(params Type[] operands) { return operands.Length > 0 ? operands[operands.Length - 1] : typeof(object); }
	}
}
