// Own type of DashboardCommon, missing from the fragment: names of the dashboard assemblies used in designer attributes.
namespace DevExpress.DashboardCommon.Native {
	public static class AssemblyInfo {
		public const string DashboardWinAssemblyName = DevExpress.AssemblyInfo.DashboardWinAssemblyName;
		public const string SRAssemblyDashboardWinDesign = DevExpress.AssemblyInfo.SRAssemblyDashboardWinDesign;
	}
}
