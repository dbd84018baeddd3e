// Own type of DashboardCommon, missing from the fragment: whether a delta's threshold is an absolute value or a percent.
namespace DevExpress.DashboardCommon {
	public enum DeltaResultIndicationThresholdType { AbsoluteValue, Percent }
}
