// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodes: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Nodes {
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        TreeList treeList;
        public TreeListNodes(TreeList treeList) : this(treeList, null) { }
        public TreeListNodes(TreeList treeList, TreeListNode parentNode) { this.treeList = treeList; ParentNode = parentNode; }
        public TreeList TreeList { get { return treeList ?? ParentNode?.TreeList; } }
        public TreeListNode ParentNode { get; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public TreeListNode FirstNode { get { return this[0]; } }
        public TreeListNode LastNode { get { return this[list.Count - 1]; } }
        internal void AddNode(TreeListNode node) { node.SetOwner(this); list.Add(node); }
        public TreeListNode Add(object nodeData) { return Add(new object[] { nodeData }); }
        /// <summary>
        /// The values in nodeData are ignored in this stub, unlike DevExpress, which fills the new
        /// node's cells with them.
        /// </summary>
        public TreeListNode Add(params object[] nodeData) {
            if(TreeList == null) return null;
            TreeListNode node = TreeList.CreateNodeInternal(this);
            AddNode(node);
            return node;
        }
        public void Remove(TreeListNode node) { if(list.Remove(node)) node.SetOwner(null); }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
