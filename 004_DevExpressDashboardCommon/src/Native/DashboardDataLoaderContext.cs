/*
 * Carries the shared inputs for loading dashboard items: initial states per key, the names of the
 * items to load, an item provider and a cancellation token. Only CreatedTasks is set here, to an
 * empty dictionary; every other property stays null or default until a caller assigns it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.DashboardCommon.Native {
    public class DashboardDataLoaderContext {
        public DashboardDataLoaderContext() {
            CreatedTasks = new Dictionary<string, Task<DashboardItemState>>();
        }
        public Dictionary<string, List<DashboardItemState>> AllInitialStates { get; set; }
        public Dictionary<string, Task<DashboardItemState>> CreatedTasks { get; protected set; }
        public IList<string> ItemsToLoad { get; set; }
        public IDashboardInteractivityItemProvider ItemProvider { get; set; }
        public CancellationToken CancellationToken { get; set; }
    }
}
