// Stand-in for DevExpress.Data.Filtering.IQueryCriteriaVisitor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface IQueryCriteriaVisitor<T> {
		CriteriaOperator Visit(QueryOperand theOperand);
	}
}
