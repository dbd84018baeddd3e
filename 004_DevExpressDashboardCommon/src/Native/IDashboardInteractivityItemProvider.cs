/*
 * Resolves dashboard items and master items by name, lists all, master and loading item names, and
 * gets or sets the whole dashboard state. CheckIsTokenExternal tests a cancellation token, and
 * ShowPreview shows a preview.
 */
using System.Collections.Generic;
using System.Threading;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardInteractivityItemProvider {
        IEnumerable<string> GetItems();
        IEnumerable<string> GetMasterItems(string name);
        IEnumerable<string> GetLoadingItems();
        IDashboardInteractivityItem GetItem(string name);
        IDashboardInteractivityItem GetMasterItem(string name);
        DashboardState GetDashboardState();
        bool CheckIsTokenExternal(CancellationToken token);
        void SetDashboardState(DashboardState initialState);
        void ShowPreview();
    }
}
