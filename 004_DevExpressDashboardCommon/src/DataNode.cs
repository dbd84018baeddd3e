// Own type of DashboardCommon, missing from the fragment: a node of the data fields tree (kind, display name, expanded state).
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class DataNode {
		protected DataNode() { }
		protected DataNode(PickManager pickManager) { PickManager = pickManager; }
		public PickManager PickManager { get; private set; }
		public abstract DataNodeType NodeType { get; }
		public virtual string DisplayName { get; set; }
		public virtual bool AlwaysExpanded { get { return false; } }
		public override string ToString() { return DisplayName; }
	}
}
