// Stand-in for DevExpress.PivotGrid.OLAP.AdoWrappers.QueryDataSource: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.OLAP.AdoWrappers {
	public class QueryDataSource<T> {
	}
}
