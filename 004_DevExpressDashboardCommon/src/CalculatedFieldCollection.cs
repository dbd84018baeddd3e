// Own type of DashboardCommon, missing from the fragment: the calculated fields of a data source.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class CalculatedFieldCollection : NotifyingCollection<CalculatedField> {
	}
}
