// Stand-in for DevExpress.Data.Filtering.QuerySubQueryContainer: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class QuerySubQueryContainer {
	}
}
