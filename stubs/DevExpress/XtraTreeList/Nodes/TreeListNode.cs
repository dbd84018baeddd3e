// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Nodes {
    public class TreeListNode {
        protected TreeListNodes owner;
        TreeListNodes nodes;
        public TreeListNode() { }
        protected internal TreeListNode(int id, TreeListNodes owner) { Id = id; this.owner = owner; }
        public int Id { get; private set; } = -1;
        public TreeList TreeList { get { return owner?.TreeList; } }
        internal void SetOwner(TreeListNodes value) { owner = value; }
        protected virtual TreeListNodes CreateNodes(TreeList treeList) { return new TreeListNodes(treeList, this); }
        public TreeListNodes Nodes { get { return nodes ?? (nodes = CreateNodes(TreeList)); } }
        internal bool HasNodes { get { return nodes != null && nodes.Count > 0; } }
    /// <summary>
    /// Read-only here and true only when child nodes exist, unlike DevExpress, where it can be set
    /// to show an expand button before children load.
    /// </summary>
    public bool HasChildren { get { return HasNodes; } }
        public TreeListNode ParentNode { get { return owner?.ParentNode; } }
        public int Level { get { int level = 0; for(var p = ParentNode; p != null; p = p.ParentNode) level++; return level; } }
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public TreeListNode RootNode { get { var n = this; while(n.ParentNode != null) n = n.ParentNode; return n; } }
        public TreeListNode PrevNode { get { int i = owner == null ? -1 : owner.IndexOf(this); return i > 0 ? owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = owner == null ? -1 : owner.IndexOf(this); return i >= 0 && i < owner.Count - 1 ? owner[i + 1] : null; } }
        public TreeListNode PrevVisibleNode { get { return TreeList?.NodesIterator.GetPrevVisible(this); } }
        public TreeListNode NextVisibleNode { get { return TreeList?.NodesIterator.GetNextVisible(this); } }
        public bool HasAsParent(TreeListNode node) { for(var p = ParentNode; p != null; p = p.ParentNode) if(p == node) return true; return false; }
        public virtual void Assign(TreeListNode node) { if(node == null) return; Expanded = node.Expanded; Visible = node.Visible; Tag = node.Tag; }
    }
}
