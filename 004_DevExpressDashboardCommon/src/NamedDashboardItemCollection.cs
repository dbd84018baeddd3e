// Own type of DashboardCommon, missing from the fragment: dashboard items of one kind, also found by component name.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class NamedDashboardItemCollection<T> : NotifyingCollection<T> where T : DashboardItem {
		public T this[string componentName] { get { return FindFirst(item => item.ComponentName == componentName); } }
		public bool ContainsName(string componentName) { return this[componentName] != null; }
	}
}
