/*
 * Per-dashboard, per-item switches for item data calculation: whether to compute all totals, which
 * requested underlying columns pass validation, and whether unlisted columns are allowed.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface ICustomizeItemDataCalculationService {
        bool GetCalculateAllTotals(string dashboardId, string itemId);
        bool ValidateUnderlyingDataColumns(string dashboardId, string itemId, string[] requested, bool valid);
        bool AllowUnlistedColumnsInItemData();
    }
}
