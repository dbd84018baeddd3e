/*
 * Lets card layouts report a change through OnChanged.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface ICardLayoutContext {
        void OnChanged();
    }
}
