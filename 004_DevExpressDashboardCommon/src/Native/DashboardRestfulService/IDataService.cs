/*
 * Produces one item's pane content from the dashboard XML, the dashboard and item ids, and a state
 * model.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Xml.Linq;

    public interface IDataService {
        DashboardPaneContentEx GetItemData(XDocument dashboard, string dashboardId, string itemId, StateModel stateModel);
    }
}
