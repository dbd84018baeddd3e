// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.SortingCollection: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class SortingCollection : System.Collections.Generic.List<SortProperty> {
	}
}
