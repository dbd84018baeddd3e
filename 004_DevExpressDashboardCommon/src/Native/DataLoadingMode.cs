/*
 * Chooses between default, asynchronous and synchronous data loading.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataLoadingMode {
        Default,
        Async,
        Sync
    }
}
