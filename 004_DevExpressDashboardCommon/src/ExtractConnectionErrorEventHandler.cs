// Own type of DashboardCommon, missing from the fragment: the handler of DashboardExtractDataSource.ConnectionError.
namespace DevExpress.DashboardCommon {
	public delegate void ExtractConnectionErrorEventHandler(object sender, ExtractConnectionErrorEventArgs e);
}
