// Own type of DashboardCommon, missing from the fragment: an OLAP node of the data fields tree (folders and, through its subclasses, fields).
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class OlapDataMemberNode : DataMemberNode {
		public OlapDataMemberNode(PickManager pickManager, string dataMember, DataNodeType nodeType) : base(pickManager, dataMember, nodeType) { }
	}
}
