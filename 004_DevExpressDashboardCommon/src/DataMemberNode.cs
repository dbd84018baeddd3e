// Own type of DashboardCommon, missing from the fragment: a node of the data fields tree bound to a data member (its field type and whether it is a field or a member).
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DataMemberNode : DataNode {
		readonly DataNodeType nodeType;
		public DataMemberNode(PickManager pickManager, string dataMember, DataNodeType nodeType) : base(pickManager) {
			DataMember = dataMember;
			this.nodeType = nodeType;
		}
		public override DataNodeType NodeType { get { return nodeType; } }
		public DataFieldType FieldType { get; set; }
		public virtual bool IsDataFieldNode { get { return nodeType == DataNodeType.DataField || nodeType == DataNodeType.CalculatedDataField; } }
		public virtual bool IsDataMemberNode { get { return nodeType == DataNodeType.DataMember; } }
	}
}
