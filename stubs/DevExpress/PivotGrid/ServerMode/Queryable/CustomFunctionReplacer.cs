// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CustomFunctionReplacer: renames a custom function, or rebuilds custom function calls through a delegate.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class CustomFunctionReplacer : CriteriaPatcherBase {
		readonly Func<FunctionOperator, Func<CriteriaOperator, CriteriaOperator>, FunctionOperator> replace;
		public CustomFunctionReplacer() { }
		public CustomFunctionReplacer(string oldName, string newName) {
			replace = (f, process) => f.IsFunctionWithName(oldName) ? new FunctionOperator(newName, f.Operands.Skip(1).Select(process)) : null;
		}
		public CustomFunctionReplacer(Func<FunctionOperator, Func<CriteriaOperator, CriteriaOperator>, FunctionOperator> replace) { this.replace = replace; }
		public override CriteriaOperator Visit(FunctionOperator theOperator) {
			FunctionOperator result = replace?.Invoke(theOperator, Process);
			return ReferenceEquals(result, null) ? base.Visit(theOperator) : result;
		}
	}
}
