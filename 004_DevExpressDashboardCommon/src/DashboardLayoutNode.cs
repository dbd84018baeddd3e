// Own type of DashboardCommon, missing from the fragment: a node of the dashboard layout tree: an item with its weight.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Layout;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// A node of the layout tree with an item and a weight. Its children live in a private list
	/// reached through ChildNodesInternal and through the interface. A plain node reports NodeType
	/// Item; group, tab container and page subclasses override this.
	/// </summary>
	public class DashboardLayoutNode : IDashboardLayoutNode {
		readonly List<DashboardLayoutNode> childNodes = new List<DashboardLayoutNode>();
		/// <summary>
		/// The default node has no item and weight 1.
		/// </summary>
		public DashboardLayoutNode() : this(null, 1) { }
		public DashboardLayoutNode(DashboardItem dashboardItem, double weight) {
			DashboardItem = dashboardItem;
			Weight = weight;
		}
		public DashboardItem DashboardItem { get; set; }
		public double Weight { get; set; }
		public DashboardLayoutGroup Parent { get; internal set; }
		protected virtual DashboardLayoutNodeType NodeType { get { return DashboardLayoutNodeType.Item; } }
		internal IList<DashboardLayoutNode> ChildNodesInternal { get { return childNodes; } }
		/// <summary>
		/// itemName is read only while DashboardItem is null. Once an item is set, the interface
		/// returns the item's ComponentName and the stored name is ignored.
		/// </summary>
		string itemName;
		DashboardLayoutGroupOrientation? orientation;
		DashboardLayoutNodeType IDashboardLayoutNode.NodeType { get { return NodeType; } }
		double IDashboardLayoutNode.Weight { get { return Weight; } set { Weight = value; } }
		string IDashboardLayoutNode.DashboardItemName {
			get { return DashboardItem != null ? DashboardItem.ComponentName : itemName; }
			set { itemName = value; }
		}
		DashboardLayoutGroupOrientation? IDashboardLayoutNode.Orientation { get { return orientation; } set { orientation = value; } }
		IEnumerable<IDashboardLayoutNode> IDashboardLayoutNode.ChildNodes { get { return childNodes; } }
		/// <summary>
		/// The cast throws InvalidCastException for any other IDashboardLayoutNode implementation.
		/// Unlike DashboardLayoutGroup.Add, Parent is not set here.
		/// </summary>
		void IDashboardLayoutNode.AddChildNode(IDashboardLayoutNode node) { childNodes.Add((DashboardLayoutNode)node); }
		/// <summary>
		/// Searches depth-first in pre-order: this node first, then each child's subtree in list
		/// order, returning the first match or null. Nodes without a DashboardItem never match,
		/// even if a name was given to them through the interface.
		/// </summary>
		public DashboardLayoutNode FindNodeRecursive(string itemName) {
			if(DashboardItem != null && DashboardItem.ComponentName == itemName) return this;
			foreach(DashboardLayoutNode child in childNodes) {
				DashboardLayoutNode found = child.FindNodeRecursive(itemName);
				if(found != null) return found;
			}
			return null;
		}
	}
}
