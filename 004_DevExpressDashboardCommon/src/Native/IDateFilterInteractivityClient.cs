/*
 * Interactivity client for date filters that can update its selection.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDateFilterInteractivityClient : IInteractivityClient {
        void UpdateSelection();
    }
}
