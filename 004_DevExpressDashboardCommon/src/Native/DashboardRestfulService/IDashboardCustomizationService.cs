/*
 * Three void hooks, each handed an event-args object: a data source or a dashboard item on a data
 * request, and the field list.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IDashboardCustomizationService {
        void CustomizeDataSourceOnDataRequest(CustomizeDataSourceEventArgs args);
        void CustomizeFieldList(CustomizeFieldListEventArgs fieldListEventArgs);
        void CustomizeDashboardItemOnDataRequest(CustomizeDashboardItemEventArgs args);
    }
}
