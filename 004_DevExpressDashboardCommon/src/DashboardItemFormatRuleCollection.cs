// Own type of DashboardCommon, missing from the fragment: the format rules of an item.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DashboardItemFormatRuleCollection : NotifyingCollection<DashboardItemFormatRule> {
		internal void OnEndLoading() { }
	}
}
