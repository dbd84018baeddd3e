// Own type of DashboardCommon, missing from the fragment: designer helpers: resource ids of property descriptions and editor type names.
namespace DevExpress.DashboardCommon {
	public static partial class DesignUtils {
		public const string DashboardDataMemberSelectorEditorTypeNameWin = "DevExpress.DashboardWin.Design.DataMemberSelectorEditor, " + AssemblyInfo.SRAssemblyDashboardWinDesign;
		public static class DescriptionResId {
			public const string DashboardItemGroup_InteractivityOptions = "DashboardItemGroup_InteractivityOptions";
			public const string DashboardTabPage_ShowItemAsTabPage = "DashboardTabPage_ShowItemAsTabPage";
			public const string GridHyperlinkColumn_DisplayValue = "GridHyperlinkColumn_DisplayValue";
			public const string GridHyperlinkColumn_Uri = "GridHyperlinkColumn_Uri";
			public const string GridHyperlinkColumn_UriDataMember = "GridHyperlinkColumn_UriDataMember";
			public const string GridHyperlinkColumn_UriPattern = "GridHyperlinkColumn_UriPattern";
		}
	}
}
