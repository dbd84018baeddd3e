// Stand-in for DevExpress.DataAccess.DataFederation.SelectAllNodeColumnsExpression: all columns of one node.
namespace DevExpress.DataAccess.DataFederation {
	public class SelectAllNodeColumnsExpression : ISelectExpression {
	}
}
