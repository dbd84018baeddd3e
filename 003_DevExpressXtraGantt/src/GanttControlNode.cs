/*
 * A tree-list node specialized for the Gantt control: it narrows inherited navigation members to
 * GanttControlNode, makes its child collection a GanttControlNodes, and exposes task data by
 * passing its Id to the owning GanttControl's getters. Every data getter goes through a
 * null-conditional on GanttControl, so a node not attached to a GanttControl returns null instead
 * of throwing. Properties using as return null when the neighbouring node is a plain TreeListNode,
 * while Nodes and ParentNode use direct casts and throw in that case.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel;

namespace DevExpress.XtraGantt {
	public class GanttControlNode : TreeListNode {
		public GanttControlNode() { }
		protected internal GanttControlNode(int id, GanttControlNodes owner)
			: base(id, owner) {}
		[Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		protected override TreeListNodes CreateNodes(TreeList treeList) {
			// Passes null for the tree list and this node as parent, so the child collection this
			// override creates is a GanttControlNodes.
			return new GanttControlNodes(null, this);
		}
		[Browsable(false), Description("Provides access to a collection of child nodes.")]
		public virtual new GanttControlNodes Nodes { get { return (GanttControlNodes)base.Nodes; } }
		[Browsable(false), Description("Gets the node that is the parent node for the current node.")]
		public new GanttControlNode ParentNode {  
			// owner is the collection holding this node; a node not yet placed in a collection has
			// no parent.
			get { return owner == null ? null : (GanttControlNode)owner.ParentNode; }
		}
		[Description("Returns the parent node at the root level."),Browsable(false)]
		public virtual GanttControlNode RootNode { get { return base.RootNode as GanttControlNode; } }
		[Browsable(false), Description("Gets the first child node.")]
		public virtual GanttControlNode FirstNode { get { return Nodes.FirstNode; } }
		[Browsable(false), Description("Gets the last child node.")]
		public virtual new GanttControlNode LastNode { get { return Nodes.LastNode; } }
		[Browsable(false), Description("Gets the previous node at the same level.")]
		public virtual GanttControlNode PrevNode { get { return base.PrevNode as GanttControlNode; } }
		[Browsable(false), Description("Returns the next node at the same level.")]
		public virtual GanttControlNode NextNode { get { return base.NextNode as GanttControlNode; } }
		[Browsable(false), Description("Returns the previous visible node.")]
		public virtual GanttControlNode PrevVisibleNode { get { return base.PrevVisibleNode as GanttControlNode; } }
		[Browsable(false), Description("Returns the next visible node.")]
		public virtual GanttControlNode NextVisibleNode { get { return base.NextVisibleNode as GanttControlNode; } }
		/// <summary>
		/// Null when the node belongs to a plain TreeList or to no control.
		/// </summary>
		public GanttControl GanttControl { get { return TreeList as GanttControl; } }
		new TreeList TreeList { get { return base.TreeList; } }
		public DateTime? GetStartDate() { return GanttControl?.GetStartDate(Id); }
		public DateTime? GetFinishDate() { return GanttControl?.GetFinishDate(Id); }
		public TimeSpan? GetDuration() { return GanttControl?.GetDuration(Id); }
		public DateTime? GetBaselineStartDate() { return GanttControl?.GetBaselineStartDate(Id); }
		public DateTime? GetBaselineFinishDate() { return GanttControl?.GetBaselineFinishDate(Id); }
		public TimeSpan? GetBaselineDuration() { return GanttControl?.GetBaselineDuration(Id); }
		public object GetProgress() { return GanttControl?.GetProgress(Id); }
		public object GetPredecessors() { return GanttControl?.GetPredecessors(Id); }
		public string GetText() { return GanttControl?.GetText(Id); }
		public bool HasAsParent(GanttControlNode node) { return base.HasAsParent(node); }
		bool HasAsParent(TreeListNode node) { return base.HasAsParent(node); }
		public virtual void Assign(GanttControlNode node) {
			base.Assign(node);
		}
		void Assign(TreeListNode node) { base.Assign(node); }
		/// <summary>
		/// The null-conditional cuts off the whole chain, so without a GanttControl the Tasks
		/// lookup by Id is skipped and null is returned.
		/// </summary>
		internal GanttControlTask GetTask() { return GanttControl?.Tasks[Id]; }
	}
}
