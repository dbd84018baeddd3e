// Stand-in for DevExpress.DataAccess.DataFederation.IAliasedSelectExpression: a selected expression with an alias.
namespace DevExpress.DataAccess.DataFederation {
	public interface IAliasedSelectExpression : ISelectExpression {
		string Alias { get; }
	}
}
