/*
 * Owner of a period limit, told of changes through OnChanged.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDateTimePeriodLimitOwner {
        void OnChanged();
    }
}
