// Own type of DashboardCommon, missing from the fragment: a layout node that arranges child nodes in a row or a column by their weights.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Layout;
namespace DevExpress.DashboardCommon {
	public class DashboardLayoutGroup : DashboardLayoutNode {
		public DashboardLayoutGroup() { }
		public DashboardLayoutGroup(OrientationType orientation, double weight, params DashboardLayoutNode[] childNodes) : this(null, orientation, weight, childNodes) { }
		public DashboardLayoutGroup(DashboardItem item, OrientationType orientation, double weight, params DashboardLayoutNode[] childNodes) : base(item, weight) {
			Orientation = orientation;
			foreach(DashboardLayoutNode node in childNodes)
				Add(node);
		}
		public OrientationType Orientation { get; set; }
		public IList<DashboardLayoutNode> ChildNodes { get { return ChildNodesInternal; } }
		protected override DashboardLayoutNodeType NodeType { get { return DashboardLayoutNodeType.Group; } }
		public void Add(DashboardLayoutNode node) {
			node.Parent = this;
			ChildNodesInternal.Add(node);
		}
	}
}
