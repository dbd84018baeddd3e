// Stand-in for DevExpress.DataAccess.DataFederation.SelectRowCountExpression: the row count, selected under an alias.
namespace DevExpress.DataAccess.DataFederation {
	public class SelectRowCountExpression : IAliasedSelectExpression {
		public string Alias { get; set; }
	}
}
