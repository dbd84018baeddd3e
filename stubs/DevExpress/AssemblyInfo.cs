// Stand-in for DevExpress.AssemblyInfo: the members the parts call.
namespace DevExpress {
	public static class AssemblyInfo {
		public const string SRAssemblyDashboardWinDesign = "DevExpress.Dashboard.v19.2.Win.Design";
		public const string DashboardWinAssemblyName = "DevExpress.Dashboard.v19.2.Win";
	}
}
