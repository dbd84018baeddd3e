// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.OuterCriteriaPatcherBase: a criteria patcher that also visits query nodes.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class OuterCriteriaPatcherBase : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator> {
		public virtual CriteriaOperator Visit(QueryOperand theOperand) { return theOperand; }
		public virtual CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
			return new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);
		}
	}
}
