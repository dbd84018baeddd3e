// Stand-in for DevExpress.DataAccess.DataFederation.JoinElement: a sub-node of a select node, joined by a type and a condition.
namespace DevExpress.DataAccess.DataFederation {
	public class JoinElement {
		public JoinType Type { get; set; }
		public string Condition { get; set; }
		public IJoinNode Node { get; set; }
	}
}
