/*
 * Receives change notifications for a period with an object parameter.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDateTimePeriodContext {
        void OnChanged(object param);
    }
}
