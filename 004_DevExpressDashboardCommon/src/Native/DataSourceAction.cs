/*
 * Two actions on a data source: fill it, or rebuild its result schema.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataSourceAction {
        Fill,
        RebuildResultSchema
    }
}
