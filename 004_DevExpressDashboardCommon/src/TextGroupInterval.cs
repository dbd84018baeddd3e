// Own type of DashboardCommon, missing from the fragment: how text values are grouped.
namespace DevExpress.DashboardCommon {
	public enum TextGroupInterval {
		None,
		Alphabetical
	}
}
