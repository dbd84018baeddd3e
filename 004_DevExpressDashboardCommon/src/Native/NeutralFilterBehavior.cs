/*
 * Tracks the master-filter values of a filter-element dashboard item, stores them in a
 * DashboardItemState and pushes them to the interactivity client. The constructor captures the
 * item's show-all setting and selection dimensions. With no dimensions, IsValid is false and
 * OnDataLoaded does nothing. OnDataLoaded is called with each data load. On the first load with an
 * empty state, it builds default values through GetInitialSelection and the
 * MasterFilterDefaultValues event. It then either validates the stored values or applies defaults.
 * User actions rewrite the values through SetFilterValues and raise InteractivityPerformed, and
 * subclasses override the virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public class NeutralFilterBehavior {
		readonly FilterElementDashboardItem dashboardItem;
		readonly IList<Dimension> interactivityDimensions;
		private DashboardItemState itemState;
		/// <summary>
		/// Stays null until the first load computes defaults, so GetOptimizedState returns the
		/// state unchanged before that.
		/// </summary>
		IEnumerable<ISelectionRow> initialSelected;
		/// <summary>
		/// Only element 0 is used, as the axis name passed to GetAxisPoints and
		/// GetAxisPointByUniqueValues.
		/// </summary>
		readonly string[] interactivityAxis = new string[] { "Default" };
		public DashboardItemState ItemState { get { return itemState; } set { itemState = value; } }
		/// <summary>
		/// Holds the result of ValidateMasterFilterValues from the last SetMasterFilterValues call;
		/// ClearMasterFilterValues resets it and GetSelection reads it.
		/// </summary>
		public bool MfContainsNotExistedItems { get; protected set; }
		public bool IsInteractivityEnabled { get { return IsValid; } }
		public bool CanSetMasterFilter { get { return IsValid; } }
		public virtual bool IsClearMasterFilterButtonVisible { get { return true; } }
		/// <summary>
		/// Enabled only with show-all on and at least one value; a null list counts as empty.
		/// </summary>
		public virtual bool IsClearMasterFilterButtonEnabled { get { return ActualShowAllValue && itemState.MasterFilterValues != null && itemState.MasterFilterValues.Count > 0; } }
		public virtual bool CanClearMasterFilter { get {
				var mfValues = itemState.MasterFilterValues;
				return IsValid && ActualShowAllValue && mfValues != null && mfValues.Count > 0;
			} }
		public virtual bool ShowAllValue { get { return true; } }
		public bool IsValid { get { return interactivityDimensions != null && interactivityDimensions.Count > 0; } }
		protected bool ActualShowAllValue { get; private set; }
		protected IInteractivityClient InteractivityClient { get; private set; }
		public event EventHandler<MasterFilterDefaultValuesEventArgs> MasterFilterDefaultValues;
		/// <summary>
		/// ActualShowAllValue is read from the item once here, and the state starts with null
		/// values.
		/// </summary>
		public NeutralFilterBehavior(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem) {
			InteractivityClient = interactivityClient;
			this.dashboardItem = dashboardItem;
			ActualShowAllValue = dashboardItem.ActualShowAllValue;
			interactivityDimensions = dashboardItem.SelectionDimensionList;
			itemState = CreateDefaultItemState();
		}
		public DashboardItemState CreateDefaultItemState() {
			// Null rather than an empty list, so the base SetDefaultMasterFilterValues can tell
			// that no values were ever set and start an empty list.
			return new DashboardItemState(dashboardItem.ComponentName) { MasterFilterValues = null };
		}
		public virtual void OnDataLoaded(MultiDimensionalData mDData) {
			if(IsValid) {
				var points = mDData.GetAxisPoints(interactivityAxis[0]);
				// Defaults are computed only on the client's first load and only while the state
				// is empty; later loads keep whatever values the state holds.
				if(InteractivityClient.IsFirstLoad && itemState.IsEmpty()) {
					var values = GetValues(points);
					var availableSelections = InteractivityControllerBase.CreateSelectionDataSet(dashboardItem, values);
					initialSelected = GetInitialSelection(mDData, interactivityDimensions.Select(d => d.UniqueId));
					var initialSet = new HashSet<ISelectionRow>(initialSelected);
					// Keeps the available rows whose value sequence equals a row of the initial
					// selection, using ISelectionRow equality in the hash set; the base
					// GetInitialSelection is empty, so nothing matches unless a subclass supplies
					// rows.
					var filter = availableSelections.Where(dataRow => initialSet.Contains(ValuesSetHelper.AsSelectionRow(dataRow.ToList().Cast<object>())));
					// A handler may replace the rows; GetFilterValues then drops any row with no
					// matching point on the axis before they are stored.
					var filterValues = RaiseMasterFilterDefaultValues(availableSelections, initialSelected, filter);
					SetFilterValues(GetFilterValues(mDData, filterValues));
				}
				// A non-empty state with values is validated and pushed, then the method returns;
				// a non-empty state with null or no values gets no further call, and only an empty
				// state falls to the defaults.
				if(!itemState.IsEmpty()) {
					var mfValues = itemState.MasterFilterValues;
					if(mfValues != null && mfValues.Count > 0) {
						SetMasterFilterValues(mDData, interactivityAxis, mfValues);
						return;
					}
				}
				else {
					SetDefaultMasterFilterValues(mDData, interactivityAxis, points);
				}
			}
		}
		/// <summary>
		/// Replaces the values with the clicked rows and notifies without forcing an update.
		/// </summary>
		public void ProcessMouseClick(List<object[]> values) {
			SetFilterValues(values);
			RaiseInteractivityPerformed(false, false);
		}
		public void Assign(DashboardItemState itemState) {
			this.itemState.Assign(itemState);
		}
		/// <summary>
		/// Leaves an empty list rather than null and pushes it to the client, but raises no event;
		/// ClearMasterFilter does the notifying.
		/// </summary>
		public void ClearMasterFilterValues() {
			if(MfContainsNotExistedItems) {
				MfContainsNotExistedItems = false;
			}
			SetFilterValues(new List<object[]>());
			InteractivityClient.SetSelection(itemState.MasterFilterValues);
		}
		/// <summary>
		/// Changes no values; it only raises the event with forceUpdate true.
		/// </summary>
		public void ClearMasterFilter() {
			RaiseInteractivityPerformed(true, false);
		}
		/// <summary>
		/// Unlike ProcessMouseClick, also pushes the selection to the client and forces an update.
		/// </summary>
		public void SetMasterFilter(IEnumerable<object[]> values) {
			SetFilterValues(values);
			InteractivityClient.SetSelection(itemState.MasterFilterValues);
			RaiseInteractivityPerformed(true, false);
		}
		/// <summary>
		/// A null filter is treated as empty. Empty: only when unchecked, show-all off and items
		/// given does it return something, the first item, or an empty list if the flag is set;
		/// otherwise null. Non-empty: checked returns all matching items, unchecked the first
		/// match, or null when the flag is set or nothing matches. Example: filter [[A,X]], items X
		/// and Y, checked gives [X], unchecked gives X.
		/// </summary>
		public virtual object GetSelection(bool isChecked, params FilterElementData[] items) {
			List<object[]> masterFilter = itemState.MasterFilterValues ?? new List<object[]>();
			if(masterFilter != null && masterFilter.Count == 0) {
				if(!isChecked && !ActualShowAllValue && items.Length > 0) {
					if(MfContainsNotExistedItems) {
						return ConvertToSelection(masterFilter, items);
					} else return items[0];
				}
				return null;
			}
			if(isChecked) {
				return ConvertToSelection(masterFilter, items);
			} else {
				if(!MfContainsNotExistedItems) {
					IList<FilterElementData> selection = ConvertToSelection(masterFilter, items);
					if(selection.Count > 0) return selection[0];
				}
				return null;
			}
		}
		/// <summary>
		/// Returns an empty list rather than null when no values are set.
		/// </summary>
		public IList<DimensionFilterValues> GetMasterFilterValues() {
			if(itemState.MasterFilterValues != null && itemState.MasterFilterValues.Count > 0)
				return InteractivityExtensions.GetMasterFilterValues(itemState, interactivityDimensions, InteractivityClient, false, 0, true);
			return new List<DimensionFilterValues>();
		}
		public DashboardItemState GetOptimizedState() {
			if(itemState != null && itemState.MasterFilterValues != null && initialSelected != null) {
				var selectedRows = itemState.MasterFilterValues.Select(v => ValuesSetHelper.AsSelectionRow(v.AsEnumerable()));
				// Applies when criteria optimization and show-all are on, the initial selection
				// has at least as many rows, and the Helper.HashSetExcept of initial and selected
				// rows is empty. Example: initial {A,B} and selected {A,B} give an optimized state
				// with no values.
				if(dashboardItem.UseCriteriaOptimization && ActualShowAllValue && initialSelected.Count() >= selectedRows.Count() && !Helper.HashSetExcept(initialSelected, selectedRows).Any()) {
					var optimizedState = new DashboardItemState(itemState.ItemName);
					// The copy receives the empty list, so the live itemState keeps its values.
					optimizedState.Assign(itemState);
					optimizedState.MasterFilterValues = new List<object[]>();
					return optimizedState;
				}
			}
			return itemState;
		}
		protected IList<FilterElementData> ConvertToSelection(List<object[]> masterFilterValues, params FilterElementData[] items) {
			// Only the last element of each row is compared with an item's UniqueValue: row [A,B]
			// matches an item whose UniqueValue is B.
			var masterFilterData = masterFilterValues.Select(mv => mv.Last()).ToList();
			var masterFilterSelection = new List<FilterElementData>();
			foreach(var item in items) {
				if(masterFilterData.Contains(item.UniqueValue)) {
					masterFilterSelection.Add(item);
				}
			}
			return masterFilterSelection;
		}
		/// <summary>
		/// Records the validation result but pushes the stored values as they are.
		/// </summary>
		protected virtual void SetMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, List<object[]> mfValues) {
			MfContainsNotExistedItems = InteractivityControllerBase.ValidateMasterFilterValues(interactivityAxis, mfValues, mDData);
			InteractivityClient.SetSelection(itemState.MasterFilterValues);
		}
		protected virtual void SetDefaultMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, IEnumerable<AxisPoint> points) {
			if(itemState.MasterFilterValues == null)
				SetFilterValues(new List<object[]>());
			InteractivityClient.SetSelection(itemState.MasterFilterValues);
		}
		/// <summary>
		/// Lazy: each row is copied element by element into a new array, and it is yielded only if
		/// the axis resolves it to a point; null input yields nothing.
		/// </summary>
		IEnumerable<object[]> GetFilterValues(MultiDimensionalData mDData, IEnumerable<DashboardDataRow> filterValues) {
			if(filterValues != null)
				foreach(var values in filterValues) {
					var fv = new object[values.Length];
					for(int i = 0; i < values.Length; i++) fv[i] = values[i];
					if(mDData.GetAxisPointByUniqueValues(interactivityAxis[0], fv) != null)
						yield return fv;
				}
		}
		protected virtual IEnumerable<ISelectionRow> GetInitialSelection(MultiDimensionalData mDData, IEnumerable<string> dimensionIds) {
			return new ISelectionRow[] { };
		}
		/// <summary>
		/// With no handler attached, the filtered rows passed in are returned as they are.
		/// </summary>
		protected virtual IEnumerable<DashboardDataRow> RaiseMasterFilterDefaultValues(DashboardDataSet availableSelection, IEnumerable<ISelectionRow> initialSelected, IEnumerable<DashboardDataRow> filterValues) {
			var args = new MasterFilterDefaultValuesEventArgs(dashboardItem.Name, dashboardItem.ComponentName, availableSelection, filterValues);
			if(MasterFilterDefaultValues != null)
				MasterFilterDefaultValues(this, args);
			return args.FilterValues;
		}
		/// <summary>
		/// Always installs a new list, so the result is never null; empty input leaves an empty
		/// list.
		/// </summary>
		protected virtual void SetFilterValues(IEnumerable<object[]> values) {
			itemState.MasterFilterValues = new List<object[]>();
			if(values.Count() != 0)
				itemState.MasterFilterValues.AddRange(values);
		}
		protected List<object[]> GetValues(IEnumerable<AxisPoint> axisPoints) {
			List<object[]> values = new List<object[]>();
			foreach(var point in axisPoints) {
				// One array per point, holding the unique values along its RootPath.
				values.Add(point.RootPath.Select(p => p.UniqueValue).ToArray());
			}
			return values;
		}
		void RaiseInteractivityPerformed(bool forceUpdate, bool reloadData) {
			// Always sends selectMasterFilterItem false and selectAffectedItems true; only the
			// update and reload flags vary.
			InteractivityClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(false, true, forceUpdate, reloadData));
		}
	}
}
