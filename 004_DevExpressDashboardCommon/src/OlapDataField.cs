// Own type of DashboardCommon, missing from the fragment: an OLAP measure, dimension or KPI node (its OLAP field type and default numeric format).
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class OlapDataField : OlapDataMemberNode {
		public OlapDataField(PickManager pickManager, string dataMember, DataNodeType nodeType) : base(pickManager, dataMember, nodeType) { }
		public DataFieldType OlapFieldType { get; set; }
		public DataItemNumericFormat DefaultNumericFormat { get; set; }
	}
}
