// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CustomFunctionCollection: a list of custom functions.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class CustomFunctionCollection : List<ICustomFunctionOperator> {
		public void Add(params ICustomFunctionOperator[] functions) { AddRange(functions); }
		public void Add(IEnumerable<ICustomFunctionOperator> functions) { AddRange(functions); }
	}
}
