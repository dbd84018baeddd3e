/*
 * Outcome of loading a data source: success, aborted, out of memory, or errors.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataSourceLoadingResultType {
        Success,
        Aborted,
        OutOfMemory,
        Errors
    }
}
