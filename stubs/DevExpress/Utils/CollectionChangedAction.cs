// Stand-in for DevExpress.Utils.CollectionChangedAction: the kinds of change a notification collection reports.
namespace DevExpress.Utils {
	public enum CollectionChangedAction {
		Add,
		Remove,
		Changed,
		Reset,
		BeginBatchUpdate,
		EndBatchUpdate,
		Clear,
		Refresh
	}
}
