// Stand-in for DevExpress.DataAccess.DataFederation.SelectAllColumnsExpression: all columns of all nodes.
namespace DevExpress.DataAccess.DataFederation {
	public class SelectAllColumnsExpression : ISelectExpression {
	}
}
