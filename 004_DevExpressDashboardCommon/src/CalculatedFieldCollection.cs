// Own type of DashboardCommon, missing from the fragment: the calculated fields of a data source, also found by name, giving their expressions.
using DevExpress.DataAccess;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class CalculatedFieldCollection : NotifyingCollection<CalculatedField>, ICalculatedFieldsExpressionsProvider {
		public CalculatedField this[string name] { get { return FindFirst(field => field.Name == name); } }
		public string GetCalculatedFieldExpression(string name) {
			CalculatedField field = this[name];
			return field != null ? field.Expression : null;
		}
	}
}
