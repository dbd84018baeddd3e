// Own type of DashboardCommon, missing from the fragment: how a delta shows actual against target and when it counts as good or bad.
namespace DevExpress.DashboardCommon {
	public class DeltaOptions {
		public DeltaValueType ValueType { get; set; }
		public DeltaIndicationMode ResultIndicationMode { get; set; }
		public DeltaResultIndicationThresholdType ResultIndicationThresholdType { get; set; }
		public decimal ResultIndicationThreshold { get; set; }
	}
}
