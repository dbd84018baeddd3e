/*
 * Loads items one at a time on the calling thread, depth first, so every master item is loaded
 * before the items it filters. Each item's state comes from its masters' optimized states plus its
 * initial states, and a load failure is shown on the item rather than stopping the other items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;

namespace DevExpress.DashboardCommon.Native {
	public class DashboardPaneAssembleDataLoader {
		public void Load(IList<string> itemsToLoad, Dictionary<string, List<DashboardItemState>> initialStates, IDashboardInteractivityItemProvider dashboardInteractivityItemProvider, CancellationToken token) {
			var context = new DashboardDataLoaderContext() { AllInitialStates = initialStates, ItemProvider = dashboardInteractivityItemProvider, ItemsToLoad = itemsToLoad, CancellationToken = token };
			foreach(var itemName in itemsToLoad) {
				LoadItem(itemName, context);
			}
		}
		void LoadItem(string itemName, DashboardDataLoaderContext context) {
			var itemProvider = context.ItemProvider;
			var item = itemProvider.GetItem(itemName);
			if (!item.IsLoaded) {
				var masterItems = itemProvider.GetMasterItems(itemName);
				// IsLoading marks an item as visited, so its masters are walked only once and a
				// repeated visit goes straight to the loaded check.
				if (!item.IsLoading) {
					item.IsLoading = true;
					foreach (var masterItemName in masterItems)
						LoadItem(masterItemName, context);
				}
				// A recursive visit may already have loaded the item, so it is checked again.
				if (!item.IsLoaded) {
					LoadData(item, masterItems, context);
				}
			}
		}
		protected virtual void LoadData(IDashboardInteractivityItem item, IEnumerable<string> masterItems, DashboardDataLoaderContext context) {
			// Masters missing from the provider or with an empty optimized state contribute
			// nothing.
			var masterFiltersData = masterItems.Select(m => context.ItemProvider.GetMasterItem(m)).Where(mi => mi != null).Select(mi => mi.GetOptimizedState()).Where(s => !s.IsEmpty()).ToList();
			foreach (var initialState in GetInitialStates(item.DashboardItemName, context.AllInitialStates))
				if (!masterFiltersData.Any((s) => s.ItemName == initialState.ItemName))
					masterFiltersData.Add(initialState);
			try {
				item.LoadData(masterFiltersData, context.CancellationToken);
				item.OnLoadData(item.CompleteItemData);
			} catch (Exception e) {
				item.SetDataError(e.Message);
			}
		}
		List<DashboardItemState> GetInitialStates(string itemName, Dictionary<string, List<DashboardItemState>> allInitialStates) {
			if(!allInitialStates.ContainsKey(itemName))
				return new List<DashboardItemState>();
			return allInitialStates[itemName];
		}
	}
}
