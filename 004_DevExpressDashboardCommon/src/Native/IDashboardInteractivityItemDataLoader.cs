/*
 * Loads the named items asynchronously, given state lists keyed by string, a provider to resolve
 * items, and a cancellation token; callers await the Task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardInteractivityItemDataLoader {
        Task Load(IList<string> itemsToLoad, Dictionary<string, System.Collections.Generic.List<DashboardItemState>> initialStates, IDashboardInteractivityItemProvider dashboardInteractivityItemProvider, CancellationToken token);
    }
}
