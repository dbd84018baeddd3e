// Stand-in for DevExpress.Data.Filtering.ICriteriaVisitor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface ICriteriaVisitor<T> {
		string Visit(InOperator theOperator);
	}
}
