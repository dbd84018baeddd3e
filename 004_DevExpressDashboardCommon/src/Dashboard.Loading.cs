// Own type of DashboardCommon, missing from the fragment (loading part): the loading lock of the dashboard, its update and data-source sync brackets, and its colour scheme.
namespace DevExpress.DashboardCommon {
	public partial class Dashboard {
		int loadingCount;
		public bool Loading { get { return loadingCount > 0; } }
		public ColorScheme ColorScheme { get { return ColorSchemeContainer.Scheme; } }
		public void BeginLoading() { loadingCount++; }
		public void EndLoading() { if(loadingCount > 0) loadingCount--; }
		// Nothing in this build reads the update and data-source sync locks, so taking and releasing them changes nothing.
		public void BeginUpdate() { }
		public void CancelUpdate() { }
		public void LockDataSourceSync() { }
		public void UnlockDataSourceSync() { }
	}
}
