// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.IPivotQueryExecutor: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface IPivotQueryExecutor {
		bool Connected { get; }
		CriteriaSyntax CriteriaSyntax { get; }
		ICustomFunctionsProvider CustomFunctionsProvider { get; }
		InferredType DeduceType(CriteriaOperator criteria, bool? exactType);
		IEnumerable<ServerModeColumnModel> GetColumns();
		IEqualityComparer<T> GetEqualityComparer<T>();
		List<object> GetQueryResult(NestedSummaryServerModeQueryCriteria query);
		IPivotQueryResult GetQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken);
		IEnumerable GetTypedQueryResult(ServerModeQueryCriteria query, CancellationToken cancellationToken);
	}
}
