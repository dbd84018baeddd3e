/*
 * Date-time period bounded by a start limit and an end limit.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDateTimePeriod {
        IDateTimePeriodLimit Start { get; }
        IDateTimePeriodLimit End { get; }
    }
}
