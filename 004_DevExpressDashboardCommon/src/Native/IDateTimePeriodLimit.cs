/*
 * Period bound with an interval, integer offset, date object and Relative flag.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDateTimePeriodLimit {
        DateTimeInterval Interval { get; }
        int Offset { get; }
        object Date { get; }
        bool Relative { get; }
    }
}
