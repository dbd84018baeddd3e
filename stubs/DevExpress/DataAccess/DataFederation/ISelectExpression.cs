// Stand-in for DevExpress.DataAccess.DataFederation.ISelectExpression: an expression a select node selects.
namespace DevExpress.DataAccess.DataFederation {
	public interface ISelectExpression {
	}
}
