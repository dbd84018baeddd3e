/*
 * Loads dashboard items as a graph of tasks in which each item waits for the items that filter it.
 * GetMasterTasks walks the names, and GetTask keeps one task per name in the shared context,
 * creating a master's task first so that a dependent becomes a continuation of it. Each task runs
 * LoadData, which shows failures on the item instead of faulting. When all tasks finish, the
 * control is told on its own thread that data has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardInteractivityItemDataLoader : IDashboardInteractivityItemDataLoader {
		readonly IDashboardControl dashboardControl;
		/// <summary>
		/// Evaluated once on first use, so changing DataLoadingMode after the first task is created
		/// has no effect on later loads by this instance.
		/// </summary>
		readonly Lazy<bool> runSyncronously;
		public DataLoadingMode DataLoadingMode { get; set; }
		bool RunSyncronously { get { return runSyncronously.Value; } }
		public DashboardInteractivityItemDataLoader(IDashboardControl dashboardControl) {
			this.dashboardControl = dashboardControl;
			DataLoadingMode = DataLoadingMode.Default;
			runSyncronously = new Lazy<bool>(() => GetRunSyncronously());
		}
		public async Task Load(IList<string> itemsToLoad, Dictionary<string, List<DashboardItemState>> allInitialStates, IDashboardInteractivityItemProvider itemProvider, CancellationToken token) {
			DashboardDataLoaderContext context = new DashboardDataLoaderContext() { AllInitialStates = allInitialStates, ItemProvider = itemProvider, ItemsToLoad = itemsToLoad, CancellationToken = token };
			BeginDataLoading(context);
			GetMasterTasks(itemsToLoad, context);
			// Waits on every task in CreatedTasks, including masters reached only through
			// recursion, not just the array GetMasterTasks returns.
			await Task.Factory.ContinueWhenAll(context.CreatedTasks.Values.ToArray(), (tasks) => {
				dashboardControl.Invoke(() => {
					FinalAction();
				});
			});
		}
		void FinalAction() {
			dashboardControl.DataLoaded();
		}
		void ThrowException(Exception exception) {
			throw exception;
		}
		protected List<DashboardItemState> GetInitialStates(string itemName, Dictionary<string, List<DashboardItemState>> allInitialStates) {
			if(!allInitialStates.ContainsKey(itemName))
				return new List<DashboardItemState>();
			return allInitialStates[itemName];
		}
		protected virtual DashboardItemState LoadData(IEnumerable<DashboardItemState> states, string itemName, DashboardDataLoaderContext context) {
			IEnumerable<DashboardItemState> initialStates = GetInitialStates(itemName, context.AllInitialStates);
			List<DashboardItemState> allStates = new List<DashboardItemState>(states);
			// Master states win: an initial state is added only when no incoming state has the
			// same ItemName.
			foreach (DashboardItemState initialState in initialStates)
				if (!allStates.Any((s) => s.ItemName == initialState.ItemName))
					allStates.Add(initialState);
			DashboardItemState state = null;
			var currentToken = context.CancellationToken;
			if (!currentToken.IsCancellationRequested) {
				DashboardItemDataInfo info = null;
				var itemProvider = context.ItemProvider;
				try {
					// Falls back to the master item lookup when no regular item has that name.
					IDashboardInteractivityItem item = itemProvider.GetItem(itemName) ?? itemProvider.GetMasterItem(itemName);
					item.LoadData(allStates, currentToken);
					info = item.ItemData;
					// Checked after loading so that a cancel requested mid-load skips OnLoadData
					// and takes the cancellation path.
					currentToken.ThrowIfCancellationRequested();
					state = item.OnLoadData(info);
				} catch (OperationCanceledException) {
					info = null;
					state = null;
					CancelLoading(itemProvider, currentToken, itemName);
				} catch(Exception e) {
					info = null;
					state = null;
					if (!currentToken.IsCancellationRequested) {
						var item = itemProvider.GetItem(itemName);
						if(item != null)
							item.SetDataError(e.Message);
					}
					CancelLoading(itemProvider, currentToken, itemName);
				}
			}
			return state;
		}
		void CancelLoading(IDashboardInteractivityItemProvider itemProvider, CancellationToken token, string itemName) {
			// Only a token the provider reports as external ends the item's loading state here.
			if (itemProvider != null && itemProvider.CheckIsTokenExternal(token)) {
				var item = itemProvider.GetItem(itemName);
				if (item != null)
					item.FinishLoadData();
			}
		}
		protected virtual Task<DashboardItemState>[] GetMasterTasks(IEnumerable<string> itemNames, DashboardDataLoaderContext context) {
			List<Task<DashboardItemState>> masterTasks = new List<Task<DashboardItemState>>();
			foreach(string mastername in itemNames) {
				// Masters outside ItemsToLoad get no task, so a dependent whose masters are all
				// excluded starts at once with no master states.
				if(context.ItemsToLoad.Contains(mastername)) {
					Task<DashboardItemState> task = GetTask(mastername, context);
					masterTasks.Add(task);
				}
			}
			return masterTasks.ToArray();
		}
		protected Task<DashboardItemState> GetTask(string itemName, DashboardDataLoaderContext context) {
			Task<DashboardItemState> task;
			// Caching by name makes a shared master load once; e.g. with A filtering B, B's lookup
			// of A returns the task already created for A.
			if(!context.CreatedTasks.TryGetValue(itemName, out task)) {
				task = CreateTask(itemName, context);
				context.CreatedTasks.Add(itemName, task);
			}
			return task;
		}
		protected Task<DashboardItemState> CreateTask(string itemName, DashboardDataLoaderContext context) {
			Task<DashboardItemState>[] localMasterTasks = GetMasterTasks(context.ItemProvider.GetMasterItems(itemName), context);
			if(localMasterTasks.Length == 0) {
				return StartNewTask(itemName, context);
			}
			else {
				return ContinueTask(itemName, localMasterTasks, context);
			}
		}
		protected virtual Task<DashboardItemState> StartNewTask(string itemName, DashboardDataLoaderContext context) {
			// The context travels as the task's state object; no master states exist for an item
			// without masters.
			Task<DashboardItemState> task = new Task<DashboardItemState>((s) => {
				return LoadData(new DashboardItemState[] { }, itemName, s as DashboardDataLoaderContext);
			}, context, TaskCreationOptions.LongRunning);
			// RunSynchronously executes the load on the calling thread before returning.
			if (RunSyncronously) {
				task.RunSynchronously();
			}
			else {
				task.Start();
			}
			return task;
		}
		protected virtual Task<DashboardItemState> ContinueTask(string itemName, Task<DashboardItemState>[] localMasterTasks, DashboardDataLoaderContext context) {
			// ExecuteSynchronously keeps continuations on the finishing master's thread in
			// synchronous mode.
			TaskContinuationOptions options = (RunSyncronously ? TaskContinuationOptions.ExecuteSynchronously : TaskContinuationOptions.LongRunning);
			return Task.Factory.ContinueWhenAll(localMasterTasks, (tasks) => {
				return LoadData(tasks.Select(t => t.Result).Where(r => r != null), itemName, context);
			}, options);
		}
		protected virtual void BeginDataLoading(DashboardDataLoaderContext context) {
			DevExpress.DataProcessing.EnumerableHelper.ForEach(context.ItemsToLoad, (i) => context.ItemProvider.GetItem(i).IsLoading = true);
		}
		protected virtual bool GetRunSyncronously() {
			// Default runs synchronously only on a single-processor machine; Async never does; any
			// other mode always does.
			return DataLoadingMode == DataLoadingMode.Default ? Environment.ProcessorCount == 1 : DataLoadingMode == DataLoadingMode.Async ? false : true;
		}
	}
}
