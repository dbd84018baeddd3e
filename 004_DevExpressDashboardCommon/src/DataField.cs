// Own type of DashboardCommon, missing from the fragment: a field node of the data fields tree (convertible, comparable, its editor values).
using System.Collections;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DataField : DataMemberNode {
		public DataField(PickManager pickManager, string dataMember) : this(pickManager, dataMember, DataNodeType.DataField) { }
		protected DataField(PickManager pickManager, string dataMember, DataNodeType nodeType) : base(pickManager, dataMember, nodeType) { }
		public bool IsConvertible { get; set; }
		public bool IsComparable { get; set; }
		public IList EditorValues { get; set; }
	}
}
