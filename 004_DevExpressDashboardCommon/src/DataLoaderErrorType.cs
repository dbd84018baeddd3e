// Own type of DashboardCommon, missing from the fragment: the kind of a data loading error.
namespace DevExpress.DashboardCommon {
	public enum DataLoaderErrorType {
		FillError
	}
}
