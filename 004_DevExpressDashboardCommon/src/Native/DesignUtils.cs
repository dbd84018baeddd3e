// Own type of DashboardCommon, missing from the fragment: type names of the designer's list selector editors.
namespace DevExpress.DashboardCommon.Native {
	public static class DesignUtils {
		public const string DashboardListSelectorEditorTypeNameWin = "DevExpress.DashboardWin.Native.ListSelectorEditor, " + DevExpress.AssemblyInfo.DashboardWinAssemblyName;
	}
}
