/*
 * Typed wrapper over TreeListNodes for Gantt nodes. The indexer, first and last node, parent and
 * Add overloads return GanttControlNode through as-casts, so they give null when the underlying
 * node is another TreeListNode type. Public Remove and IndexOf accept only GanttControlNode.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Resources;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Xml.Schema;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DevExpress.XtraGantt {
	public class GanttControlNodes : TreeListNodes {
		/// <summary>
		/// Root-level collection: it has no parent node.
		/// </summary>
		public GanttControlNodes(TreeList treeList) : base(treeList, null) { }
		public GanttControlNodes(TreeList treeList, GanttControlNode parentNode)
			: base(treeList, parentNode) { }
		[Description("Gets the parent node for nodes in this collection."), DefaultValue((string)null)]
		public new GanttControlNode ParentNode {
			get { return base.ParentNode as GanttControlNode; }
		}
		[Description("Gets the element at the specified index.")]
		public new GanttControlNode this[int index] { get { return base[index] as GanttControlNode; } }
		[Description("Gets the first element in the collection.")]
		public new GanttControlNode FirstNode { get { return base.FirstNode as GanttControlNode; } }
		[Description("Gets the last element in the collection.")]
		public new GanttControlNode LastNode { get { return base.LastNode as GanttControlNode; } }
		public GanttControl GanttControl{get{return TreeList as GanttControl;}}
		new TreeList TreeList { get { return base.TreeList; } }
		public new GanttControlNode Add(object nodeData) {
			return base.Add(nodeData) as GanttControlNode;
		}
		public new GanttControlNode Add(params object[] nodeData) {
			// A single non-array argument binds to the Add(object) overload above, since the
			// normal form beats the params form; this one receives the array.
			return base.Add(nodeData) as GanttControlNode;
		}
		public void Remove(GanttControlNode node) {
			base.Remove(node);
		}
		public int IndexOf(GanttControlNode node) {
			return base.IndexOf(node);
		}
		void Remove(TreeListNode node) { base.Remove(node); }
		void IndexOf(TreeListNode node) { base.IndexOf(node); }
	}
}
