// Stand-in for DevExpress.AssemblyInfo: assembly names used in designer attributes.
namespace DevExpress {
	public static class AssemblyInfo {
		public const string SRAssemblyXtraTreeMapDesign = "DevExpress.XtraTreeMap.v19.2.Design";
		public const string SRAssemblyGanttDesign = "DevExpress.XtraGantt.Design";
		public const string DXTabData = "DX Data";
		public const string SRAssemblyDashboardWinDesign = "DevExpress.Dashboard.v19.2.Win.Design";
		public const string DashboardWinAssemblyName = "DevExpress.Dashboard.v19.2.Win";
	}
}
