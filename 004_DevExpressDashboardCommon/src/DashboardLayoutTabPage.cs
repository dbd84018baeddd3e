// Own type of DashboardCommon, missing from the fragment: the layout node of a tab page.
using DevExpress.DashboardCommon.Layout;
namespace DevExpress.DashboardCommon {
	public class DashboardLayoutTabPage : DashboardLayoutGroup {
		public DashboardLayoutTabPage(DashboardTabPage page) : base(page, OrientationType.Horizontal, 1) { }
		protected override DashboardLayoutNodeType NodeType { get { return DashboardLayoutNodeType.Page; } }
	}
}
