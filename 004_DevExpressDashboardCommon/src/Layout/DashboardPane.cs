// Own type of DashboardCommon, missing from the fragment: a pane of the client layout tree (group, item, tab container or page) with its weight, orientation and child panes.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Layout {
	public class DashboardPane : IDashboardLayoutNode {
		readonly List<DashboardPane> panes = new List<DashboardPane>();
		public DashboardPane() : this(DashboardLayoutNodeType.Item) { }
		public DashboardPane(DashboardLayoutNodeType nodeType) {
			NodeType = nodeType;
			Weight = 1;
		}
		public static DashboardPane DefaultRootPane { get { return new DashboardPane(DashboardLayoutNodeType.Group) { Orientation = DashboardLayoutGroupOrientation.Horizontal }; } }
		public DashboardLayoutNodeType NodeType { get; private set; }
		public double Weight { get; set; }
		public string DashboardItemName { get; set; }
		public DashboardLayoutGroupOrientation? Orientation { get; set; }
		public IList<DashboardPane> Panes { get { return panes; } }
		IEnumerable<IDashboardLayoutNode> IDashboardLayoutNode.ChildNodes { get { return panes; } }
		void IDashboardLayoutNode.AddChildNode(IDashboardLayoutNode node) { panes.Add((DashboardPane)node); }
	}
}
