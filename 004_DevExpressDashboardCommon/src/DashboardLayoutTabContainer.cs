// Own type of DashboardCommon, missing from the fragment: the layout node of a tab container; its children are pages.
using DevExpress.DashboardCommon.Layout;
namespace DevExpress.DashboardCommon {
	public class DashboardLayoutTabContainer : DashboardLayoutGroup {
		public DashboardLayoutTabContainer(TabContainerDashboardItem item, double weight, params DashboardLayoutTabPage[] pages) : base(item, OrientationType.Horizontal, weight, pages) { }
		protected override DashboardLayoutNodeType NodeType { get { return DashboardLayoutNodeType.TabContainer; } }
	}
}
