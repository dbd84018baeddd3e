// Stand-in for DevExpress.DataAccess.DataFederation.QueryNode: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class QueryNode {
		public string Alias { get; set; }
		// The name the query is known by: its alias.
		public string ActualName { get { return Alias; } }
	}
}
