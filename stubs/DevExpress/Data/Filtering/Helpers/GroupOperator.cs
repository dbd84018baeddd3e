// Stand-in for DevExpress.Data.Filtering.Helpers.GroupOperator: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering.Helpers {
	public class GroupOperator {
	}
}
