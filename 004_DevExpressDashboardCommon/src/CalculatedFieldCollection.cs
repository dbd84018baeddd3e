// Own type of DashboardCommon, missing from the fragment: the calculated fields of a data source.
using System.Linq;
using DevExpress.DataAccess;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class CalculatedFieldCollection : NotifyingCollection<CalculatedField>, ICalculatedFieldsExpressionsProvider {
		string ICalculatedFieldsExpressionsProvider.GetCalculatedFieldExpression(string name) {
			CalculatedField field = this.FirstOrDefault(f => f.Name == name);
			return field != null ? field.Expression : null;
		}
	}
}
