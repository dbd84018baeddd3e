// Stand-in for DevExpress.DataAccess.DataFederation.SelectColumnExpression: a column of a query node, selected under an alias.
namespace DevExpress.DataAccess.DataFederation {
	public class SelectColumnExpression : IAliasedSelectExpression {
		public string Name { get; set; }
		public IJoinNode Node { get; set; }
		public string Alias { get; set; }
	}
}
