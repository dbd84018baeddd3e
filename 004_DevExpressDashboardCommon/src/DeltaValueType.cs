// Own type of DashboardCommon, missing from the fragment: the value a delta shows first.
namespace DevExpress.DashboardCommon {
	public enum DeltaValueType { ActualValue, AbsoluteVariation, PercentVariation, PercentOfTarget }
}
