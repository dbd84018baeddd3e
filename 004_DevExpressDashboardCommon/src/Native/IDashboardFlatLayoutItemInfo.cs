/*
 * Item rectangle given as left, top, right and bottom edges in doubles.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardFlatLayoutItemInfo {
        double Left { get; }
        double Top { get; }
        double Right { get; }
        double Bottom { get; }
    }
}
