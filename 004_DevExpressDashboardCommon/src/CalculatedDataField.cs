// Own type of DashboardCommon, missing from the fragment: the field node of a calculated field (corrupted, aggregate, dashboard aggregate function).
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class CalculatedDataField : DataField {
		public CalculatedDataField(PickManager pickManager, string dataMember) : base(pickManager, dataMember, DataNodeType.CalculatedDataField) { }
		public bool IsCorrupted { get; set; }
		public bool IsAggregateCalculatedField { get; set; }
		public bool HasDashboardAggrFunction { get; set; }
	}
}
