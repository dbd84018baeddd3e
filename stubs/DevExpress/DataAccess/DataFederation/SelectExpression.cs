// Stand-in for DevExpress.DataAccess.DataFederation.SelectExpression: a calculated expression selected under an alias.
namespace DevExpress.DataAccess.DataFederation {
	public class SelectExpression : IAliasedSelectExpression {
		public string Alias { get; set; }
	}
}
