// Stand-in for DevExpress.DataAccess.DataFederation.SelectNode: a query node that selects expressions from joined sub-nodes, with a filter.
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class SelectNode : IJoinNode {
		public List<ISelectExpression> Expressions { get; } = new List<ISelectExpression>();
		public List<JoinElement> SubNodes { get; } = new List<JoinElement>();
		public string FilterString { get; set; }
	}
}
