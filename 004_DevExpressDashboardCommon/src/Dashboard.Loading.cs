// Own type of DashboardCommon, missing from the fragment (loading part): the loading, update and data-source sync locks of the dashboard, and its colour scheme.
namespace DevExpress.DashboardCommon {
	public partial class Dashboard {
		int loadingCount;
		int updateCount;
		int dataSourceSyncLockCount;
		public bool Loading { get { return loadingCount > 0; } }
		public bool IsUpdateLocked { get { return updateCount > 0; } }
		public bool IsDataSourceSyncLocked { get { return dataSourceSyncLockCount > 0; } }
		public ColorScheme ColorScheme { get { return ColorSchemeContainer.Scheme; } }
		public void BeginLoading() { loadingCount++; }
		public void EndLoading() { if(loadingCount > 0) loadingCount--; }
		public void BeginUpdate() { updateCount++; }
		public void CancelUpdate() { if(updateCount > 0) updateCount--; }
		public void LockDataSourceSync() { dataSourceSyncLockCount++; }
		public void UnlockDataSourceSync() { if(dataSourceSyncLockCount > 0) dataSourceSyncLockCount--; }
	}
}
