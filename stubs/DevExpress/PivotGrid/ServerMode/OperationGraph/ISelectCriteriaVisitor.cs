// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ISelectCriteriaVisitor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public interface ISelectCriteriaVisitor<T> {
		string Visit(AliasedCriteriaOperator aliased);
	}
}
