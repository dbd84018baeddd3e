// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SelectCriteriaPatcherBase<T>: copies a select expression, replacing the column links of type T through a function and showing each function call to a check.
using System;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class SelectCriteriaPatcherBase<T> : SelectCriteriaPatcherBase where T : TableColumnLink {
		readonly Func<T, CriteriaOperator> replace;
		readonly Action<FunctionOperator> check;
		public SelectCriteriaPatcherBase(Func<T, CriteriaOperator> replace, Action<FunctionOperator> check) {
			this.replace = replace;
			this.check = check;
		}
		public override CriteriaOperator Visit(TableColumnLink link) {
			T typed = link as T;
			return typed != null ? replace(typed) : base.Visit(link);
		}
		public override CriteriaOperator Visit(FunctionOperator theOperator) {
			if(check != null) check(theOperator);
			return base.Visit(theOperator);
		}
	}
}
