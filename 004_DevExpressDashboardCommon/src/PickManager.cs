// Own type of DashboardCommon, missing from the fragment: the data fields tree of a data source: finds a node by data member and remembers expanded nodes.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class PickManager {
		readonly HashSet<DataNode> expandedNodes = new HashSet<DataNode>();
		public DataNode RootNode { get; set; }
		public PickManager() { }
		public PickManager(object dataSource, bool expandNodes) { DataSource = dataSource; }
		public object DataSource { get; private set; }
		public DataNode Root { get { return RootNode; } }
		public DataNode FindFirstNode(string dataMember) {
			return string.IsNullOrEmpty(dataMember) ? RootNode : FindNode(RootNode, dataMember);
		}
		static DataNode FindNode(DataNode node, string dataMember) {
			if(node == null) return null;
			if(node.DataMember == dataMember) return node;
			foreach(DataNode child in node.ChildNodes) {
				DataNode found = FindNode(child, dataMember);
				if(found != null) return found;
			}
			return null;
		}
		public void ExpandNode(DataNode node) { expandedNodes.Add(node); }
		public void Expand(IEnumerable<string> dataMembers) {
			foreach(string dataMember in dataMembers) {
				DataNode node = FindFirstNode(dataMember);
				if(node != null) ExpandNode(node);
			}
		}
		public bool IsExpanded(DataNode node) { return expandedNodes.Contains(node); }
	}
}
