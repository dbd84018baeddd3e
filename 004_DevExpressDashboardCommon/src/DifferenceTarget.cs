// Own type of DashboardCommon, missing from the fragment: what a difference calculation compares with.
namespace DevExpress.DashboardCommon {
	public enum DifferenceTarget { Previous, Next, First, Last }
}
