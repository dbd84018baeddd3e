/*
 * Enumerates why a change is reported: view, caption, interactivity variants, client or raw data,
 * coloring, item loading, grouping, cache clearing or map file.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum ChangeReason {
        View,
        Caption,
        Interactivity,
        GroupInteractivity,
        InteractivityCrossDataSource,
        ClientData,
        RawData,
        Coloring,
        UseGlobalColoring,
        DashboardItemLoadCompleted,
        DashboardItemGroup,
        ClearLocalCache,
        MapFile
    }
}
