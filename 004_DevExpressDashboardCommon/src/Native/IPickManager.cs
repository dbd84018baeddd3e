// Own type of DashboardCommon, missing from the fragment: the data member tree of a data source: its root, finding a node, the source types of its fields, and expanding the nodes of given data members.
using System;
using System.Collections.Generic;
using DevExpress.Data.Browsing.Design;
namespace DevExpress.DashboardCommon.Native {
	public interface IPickManager : IDataSourceSchema {
		INode RootNode { get; }
		Type GetFieldSourceType(string fieldName);
		DataNode FindNode(string dataMember);
		void Expand(IEnumerable<string> dataMembers);
	}
}
