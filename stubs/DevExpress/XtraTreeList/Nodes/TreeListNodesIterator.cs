// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodesIterator: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Nodes {
    /// <summary>Walks the nodes depth first: All visits every node, Visible only nodes whose parents are expanded.</summary>
    public class TreeListNodesIterator {
        readonly TreeList treeList;
        public TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }
        public IEnumerable<TreeListNode> All { get { return Walk(treeList.Nodes, false); } }
        public IEnumerable<TreeListNode> Visible { get { return Walk(treeList.Nodes, true); } }
        static IEnumerable<TreeListNode> Walk(TreeListNodes nodes, bool visibleOnly) {
            if(nodes == null) yield break;
            foreach(TreeListNode node in nodes) {
                if(visibleOnly && !node.Visible) continue;
                yield return node;
                if(node.HasNodes && (!visibleOnly || node.Expanded))
                    foreach(var child in Walk(node.Nodes, visibleOnly)) yield return child;
            }
        }
        public TreeListNode GetPrevVisible(TreeListNode node) {
            TreeListNode prev = null;
            foreach(var n in Visible) { if(n == node) return prev; prev = n; }
            return null;
        }
        public TreeListNode GetNextVisible(TreeListNode node) {
            bool found = false;
            foreach(var n in Visible) { if(found) return n; if(n == node) found = true; }
            return null;
        }
    }
}
