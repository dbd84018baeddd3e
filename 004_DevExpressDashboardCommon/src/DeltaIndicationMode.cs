// Own type of DashboardCommon, missing from the fragment: which direction of a delta is good, or warns.
namespace DevExpress.DashboardCommon {
	public enum DeltaIndicationMode { GreaterIsGood, LessIsGood, WarningIfGreater, WarningIfLess, NoIndication }
}
