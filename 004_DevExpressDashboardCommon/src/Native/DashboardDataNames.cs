// Own type of DashboardCommon, missing from the fragment: property categories.
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardDataNames {
		public const string CategoryData = "Data";
		public const string CategoryInteractivity = "Interactivity";
		public const string CategoryLayout = "Layout";
	}
}
