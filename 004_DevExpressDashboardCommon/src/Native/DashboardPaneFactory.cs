// Own type of DashboardCommon, missing from the fragment: makes client layout panes while a layout tree is converted, copying each node's weight and orientation.
using DevExpress.DashboardCommon.Layout;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardPaneFactory : IDashboardLayoutNodeFactory {
		public IDashboardLayoutNode CreateGroup() { return new DashboardPane(DashboardLayoutNodeType.Group); }
		public IDashboardLayoutNode CreateItem() { return new DashboardPane(DashboardLayoutNodeType.Item); }
		public IDashboardLayoutNode CreateTabContainer() { return new DashboardPane(DashboardLayoutNodeType.TabContainer); }
		public IDashboardLayoutNode CreateTabPage() { return new DashboardPane(DashboardLayoutNodeType.Page); }
		public bool Convert(IDashboardLayoutNode newNode, IDashboardLayoutNode newRoot, IDashboardLayoutNode node) {
			newNode.Weight = node.Weight;
			newNode.Orientation = node.Orientation;
			return true;
		}
	}
}
