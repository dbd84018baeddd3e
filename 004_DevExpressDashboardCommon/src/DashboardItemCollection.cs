// Own type of DashboardCommon, missing from the fragment: the dashboard's items, also found by component name.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DashboardItemCollection : NotifyingCollection<DashboardItem> {
		public DashboardItem this[string componentName] { get { return FindFirst(item => item.ComponentName == componentName); } }
	}
}
