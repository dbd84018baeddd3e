// Own type of DashboardCommon, missing from the fragment: a group or page that holds dashboard items.
namespace DevExpress.DashboardCommon.Native {
	public interface IDashboardItemContainer {
		void Add(DashboardItem item);
		bool Contains(DashboardItem item);
		void Remove(DashboardItem item);
	}
}
