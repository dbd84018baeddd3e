// Own type of DashboardCommon, missing from the fragment (changing part): holding back change notifications while data source and data member are swapped, and refreshing the data source name afterwards.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem {
		int changingLockCount;
		public void LockChanging() { changingLockCount++; }
		public void UnlockChanging() { if(changingLockCount > 0) changingLockCount--; }
		protected override void OnChanged(ChangedEventArgs e) {
			if(changingLockCount == 0) base.OnChanged(e);
		}
		public void UpdateDataMembersOnLoading() {
			if(DataSource != null) DataSourceName = DataSource.ComponentName;
		}
	}
}
