// Stand-in for DevExpress.AssemblyInfo: assembly names used in designer attributes.
namespace DevExpress {
	public static class AssemblyInfo {
		public const string SRAssemblyXtraTreeMapDesign = "DevExpress.XtraTreeMap.v19.2.Design";
	}
}
