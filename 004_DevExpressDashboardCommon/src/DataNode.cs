// Own type of DashboardCommon, missing from the fragment: a node of the data fields tree (kind, display name, expanded state).
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Base of the data fields tree nodes. Only the PickManager constructor sets PickManager, so
	/// nodes built with the parameterless one have it null.
	/// </summary>
	public abstract class DataNode : DevExpress.Data.Browsing.Design.INode {
		protected DataNode() { }
		protected DataNode(PickManager pickManager) { PickManager = pickManager; }
		public PickManager PickManager { get; private set; }
		public abstract DataNodeType NodeType { get; }
		public virtual string DisplayName { get; set; }
		public virtual bool AlwaysExpanded { get { return false; } }
		/// <summary>
		/// Each node owns its own child list. ChildNodes returns this list itself, so adding to it
		/// changes the tree, unless a subclass overrides ChildNodes.
		/// </summary>
		readonly List<DataNode> childNodes = new List<DataNode>();
		public virtual string DataMember { get; set; }
		public virtual System.Collections.IList ChildNodes { get { return childNodes; } }
		/// <summary>
		/// The INode view returns whatever the virtual ChildNodes gives, so tree browsers also see
		/// a subclass's override.
		/// </summary>
		System.Collections.IList DevExpress.Data.Browsing.Design.INode.ChildNodes { get { return (System.Collections.IList)ChildNodes; } }
		public virtual bool IsList { get { return false; } }
		public virtual bool IsDummyParent { get { return false; } }
		public virtual bool IsDummyNode { get { return false; } }
		/// <summary>
		/// Returns DisplayName, which is null until it is set.
		/// </summary>
		public override string ToString() { return DisplayName; }
	}
}
