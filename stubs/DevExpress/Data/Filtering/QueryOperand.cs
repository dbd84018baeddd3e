// Stand-in for DevExpress.Data.Filtering.QueryOperand: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class QueryOperand {
	}
}
