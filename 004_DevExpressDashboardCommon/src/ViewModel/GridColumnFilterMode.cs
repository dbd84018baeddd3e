// Own 004 type: whether a grid column filters by value or by display text.
namespace DevExpress.DashboardCommon.ViewModel {
	public enum GridColumnFilterMode { Value, DisplayText }
}
