// Stand-in for DevExpress.DataAccess.DataFederation.UnionNode: a query node that unites the rows of its elements.
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class UnionNode : IJoinNode {
		public UnionType Type { get; set; }
		public List<IJoinNode> Elements { get; } = new List<IJoinNode>();
	}
}
