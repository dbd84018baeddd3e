// Own type of DashboardCommon, missing from the fragment: the node of one table of a SQL query in the data fields tree; the query's columns from that table are its children.
namespace DevExpress.DashboardCommon.Native {
	public class DataTableNode : DataNode {
		public DataTableNode(PickManager pickManager, string tableName) : base(pickManager) {
			DisplayName = tableName;
		}
		public override DataNodeType NodeType { get { return DataNodeType.DataTable; } }
	}
}
