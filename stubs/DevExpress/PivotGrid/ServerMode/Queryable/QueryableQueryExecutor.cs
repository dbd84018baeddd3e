// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.QueryableQueryExecutor: a pivot query executor over an IQueryable (keeps its parts; running queries belongs to the pivot engine).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using DevExpress.PivotGrid.CriteriaVisitors;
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
		bool IPivotQueryExecutor.Connected { get { return Queryable != null; } }
		CriteriaSyntax IPivotQueryExecutor.CriteriaSyntax { get { return default(CriteriaSyntax); } }
		ICustomFunctionsProvider IPivotQueryExecutor.CustomFunctionsProvider { get { return FunctionsProvider; } }
		IEqualityComparer<T> IPivotQueryExecutor.GetEqualityComparer<T>() { return EqualityComparer<T>.Default; }
		InferredType IPivotQueryExecutor.DeduceType(CriteriaOperator criteria, bool? exactType) { throw NoEngine(); }
		IEnumerable<ServerModeColumnModel> IPivotQueryExecutor.GetColumns() { throw NoEngine(); }
		List<object> IPivotQueryExecutor.GetQueryResult(NestedSummaryServerModeQueryCriteria query) { throw NoEngine(); }
		IPivotQueryResult IPivotQueryExecutor.GetQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken) { throw NoEngine(); }
		IEnumerable IPivotQueryExecutor.GetTypedQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken) { throw NoEngine(); }
		static NotSupportedException NoEngine() { return new NotSupportedException("Running server-mode queries needs the pivot engine, which this stand-in does not include."); }
	}
}
