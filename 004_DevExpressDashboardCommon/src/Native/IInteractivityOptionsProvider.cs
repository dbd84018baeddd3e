// Own type of DashboardCommon, missing from the fragment: the interactivity settings an item offers to the master filter logic.
namespace DevExpress.DashboardCommon.Native {
	public interface IInteractivityOptionsProvider {
		string ComponentName { get; }
		IInteractivityOptionsProvider Container { get; }
		bool IsGroup { get; }
		bool IgnoreMasterFilters { get; }
		bool IsMasterFilterCrossDataSource { get; }
		IDashboardDataSource DataSource { get; }
		string DataMember { get; }
		bool IsMasterFilterEnabled { get; }
	}
}
