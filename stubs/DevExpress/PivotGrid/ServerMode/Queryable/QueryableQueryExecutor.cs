// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.QueryableQueryExecutor: a pivot query executor over an IQueryable (keeps its parts; running queries belongs to the pivot engine).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class QueryableQueryExecutor : IPivotQueryExecutor {
		public QueryableQueryExecutor() { }
		public QueryableQueryExecutor(IQueryable queryable, ICustomFunctionsProvider functionsProvider, QueryPatcher queryPatcher) {
			Queryable = queryable; FunctionsProvider = functionsProvider; QueryPatcher = queryPatcher;
		}
		public IQueryable Queryable { get; }
		public ICustomFunctionsProvider FunctionsProvider { get; }
		public QueryPatcher QueryPatcher { get; }
		protected virtual Func<CriteriaOperator, CriteriaOperator> CreateOpToLinkPatcher(OperationBase basic) {
			OperandToTableColumnLinkPatcher patcher = new OperandToTableColumnLinkPatcher(basic);
			return patcher.Process;
		}
	}
}
