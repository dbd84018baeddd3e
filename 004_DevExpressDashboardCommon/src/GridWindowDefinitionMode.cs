// Own type of DashboardCommon, missing from the fragment: window modes of the grid item, numbered as WindowDefinitionMode.
namespace DevExpress.DashboardCommon {
	public enum GridWindowDefinitionMode { Rows = 1 }
}
