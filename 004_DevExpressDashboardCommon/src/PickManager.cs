// Own type of DashboardCommon, missing from the fragment: the data fields tree of a data source: builds its nodes (DataNode family) for the stand-in tree builder, finds a node by data member and remembers expanded nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Browsing.Design;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class PickManager : PickManagerBase {
		/// <summary>
		/// A hash set, so marking the same node twice keeps a single entry and IsExpanded is a set
		/// lookup.
		/// </summary>
		readonly HashSet<DataNode> expandedNodes = new HashSet<DataNode>();
		public DataNode RootNode { get; set; }
		public PickManager() { }
		public PickManager(object dataSource, bool expandNodes) { DataSource = dataSource; }
		public object DataSource { get; private set; }
		public DataNode Root { get { return RootNode; } }
		public DataNode FindNode(string dataMember) { return FindFirstNode(dataMember); }
		protected override INode CreateDataSourceNode(object dataSource, string dataMember, string dataSourceDisplayName, IList nodes) {
			// The data source itself becomes the top node, typed DataSource and carrying the given
			// display name.
			return new DataMemberNode(this, dataMember, DataNodeType.DataSource) { DisplayName = dataSourceDisplayName };
		}
		protected override void AddChildNodes(IPropertyDescriptor[] properties, object dataSource, string dataMember, IList nodes) {
			foreach(IPropertyDescriptor property in properties)
				nodes.Add(new DataField(this, property.Name) { DisplayName = property.DisplayName, FieldType = DataBindingHelper.GetDataFieldType(property.PropertyType) });
		}
		public DataNode FindFirstNode(string dataMember) {
			// A null or empty data member means the root; anything else is searched for from the
			// root.
			return string.IsNullOrEmpty(dataMember) ? RootNode : FindNode(RootNode, dataMember);
		}
		/// <summary>
		/// Depth-first, parent before children, so the first match in child order wins; with no
		/// tree yet (a null root) the result is null.
		/// </summary>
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
				// Data members that match no node are skipped without error.
				if(node != null) ExpandNode(node);
			}
		}
		public bool IsExpanded(DataNode node) { return expandedNodes.Contains(node); }
	}
}
