/*
 * Three loading states: None, fill required, or data already ready.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum DataLoadingStrategy {
        None,
        RequireFill,
        DataIsReady
    }
}
