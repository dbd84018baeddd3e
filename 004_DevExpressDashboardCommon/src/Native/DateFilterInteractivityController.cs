/*
 * Stores a date filter item's selected range and period name in a DashboardItemState and reports
 * that range as master filter output. On the first data load with no stored range, OnDataLoaded
 * raises RangeFilterDefaultValue so a handler can supply a starting range. It then asks the client
 * to refresh its selection on every load. SetRange, Assign, OnDataLoaded and ClearMasterFilter all
 * write through SetItemState, which tells the caller whether anything changed.
 * GetMasterFilterValues turns the stored range into one Range-typed value.
 */
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.DataAnalysis;
using DevExpress.DashboardCommon.Printing;
using System.Collections;
namespace DevExpress.DashboardCommon.Native {
	public class DateFilterInteractivityController : InteractivityControllerBase {
		readonly DateFilterDashboardItem dateFilterItem;
		readonly IDateFilterInteractivityClient interactivityClient;
		DashboardItemState itemState;
		/// <summary>
		/// The button is shown whenever the item has a dimension. It is enabled only when the state
		/// also holds something; IsEmpty returns false for a null state.
		/// </summary>
		public override bool IsClearMasterFilterButtonVisible { get { return dateFilterItem.Dimension != null; } }
		public override bool IsClearMasterFilterButtonEnabled { get { return dateFilterItem.Dimension != null && ItemState.IsEmpty() == false; } }
		public override bool CanClearMasterFilter { get { return IsClearMasterFilterButtonEnabled; } }
		protected override DataDashboardItem DashboardItem { get { return dateFilterItem; } }
		public override DashboardItemState ItemState { get { return itemState; } set { itemState = value; } }
		public event EventHandler<RangeFilterDefaultValueEventArgs> RangeFilterDefaultValue;
		public DateFilterInteractivityController(DateFilterDashboardItem dateFilterItem, IDateFilterInteractivityClient interactivityClient)
			: base(DashboardItemMasterFilterMode.Multiple, interactivityClient) {
			this.dateFilterItem = dateFilterItem;
			this.interactivityClient = interactivityClient;
			this.itemState = new DashboardItemState(dateFilterItem.ComponentName);
			// Applies the item's default period only if the new state already carries a
			// RangeFilterState, because SetDefaultDateTimePeriodName checks for null.
			this.SetDefaultDateTimePeriodName();
		}
		public override void OnDataLoaded(MultiDimensionalData mDData) {
			base.OnDataLoaded(mDData);
			// Defaults are applied only on the first load and only when no range is stored yet, so
			// a restored or user-chosen range is kept.
			if(InteractivityClient.IsFirstLoad) {
				if(itemState.RangeFilterState == null || itemState.RangeFilterState.IsEmpty) {
					SetDefaultDateTimePeriodName();
					Dimension dimension = dateFilterItem.Dimension;
					if(dimension != null) {
						DateTimeGroupInterval? interval = null;
						Type type = dimension.DataSourceFieldType;
						// Only DateTime fields pass their group interval to the handler; other
						// field types pass a null interval.
						if(type == typeof(DateTime))
							interval = dimension.DateTimeGroupInterval;
						RangeFilterDefaultValueEventArgs args = new RangeFilterDefaultValueEventArgs(itemState.ItemName, type, interval);
						RaiseRangeFilterDefaultValue(args);
						RangeFilterSelection selection = args.Range;
						// If no handler sets Range, the state is left as is. No master-filter-set
						// event is raised here, unlike SetRange.
						if(selection != null)
							SetItemState(selection.Minimum, selection.Maximum, null);
					}
				}
			}
			// Runs on every load, not only the first, so the client always reflects the current
			// state.
			interactivityClient.UpdateSelection();
		}
		/// <summary>
		/// Returns true and raises the master-filter-set event when any of the period, minimum or
		/// maximum differs. For example, the same bounds with a new period name still return true.
		/// </summary>
		public bool SetRange(object left, object right, string periodName) {
			if(SetItemState(left, right, periodName)) {
				RaiseMasterFilterSet(new MasterFilterValuesEventArgs(ItemState.MasterFilterValues));
				return true;
			}
			return false;
		}
		public RangeFilterSelection GetCurrentRange() {
			// A missing or empty range state yields an empty selection rather than null.
			if(itemState.RangeFilterState == null || itemState.RangeFilterState.IsEmpty)
				return new RangeFilterSelection();
			return new RangeFilterSelection(itemState.RangeFilterState.Selection.Minimum, itemState.RangeFilterState.Selection.Maximum);
		}
		public string GetCurrentPeriod() {
			// RangeFilterState is dereferenced without a null check, so it must be set before this
			// is called.
			return itemState.RangeFilterState.PeriodName;
		}
		void SetDefaultDateTimePeriodName() {
			if(itemState.RangeFilterState != null && !string.IsNullOrEmpty(dateFilterItem.DefaultDateTimePeriodName))
				itemState.RangeFilterState.PeriodName = dateFilterItem.DefaultDateTimePeriodName;
		}
		bool SetItemState(object left, object right, string periodName) {
			bool isChanged = false;
			// string.Equals and object.Equals treat null equal to null and compare boxed values by
			// value. Repeating the same range therefore reports no change. RangeFilterState and
			// its Selection must be non-null.
			if(!string.Equals(itemState.RangeFilterState.PeriodName, periodName)) {
				itemState.RangeFilterState.PeriodName = periodName;
				isChanged = true;
			}
			if(!object.Equals(itemState.RangeFilterState.Selection.Minimum, left)) {
				isChanged = true;
				itemState.RangeFilterState.Selection.Minimum = left;
			}
			if(!object.Equals(itemState.RangeFilterState.Selection.Maximum, right)) {
				isChanged = true;
				itemState.RangeFilterState.Selection.Maximum = right;
			}
			return isChanged;
		}
		public override string[] GetDimensionIds() {
			return dateFilterItem.GetDimensionIds();
		}
		public override IList<DimensionFilterValues> GetMasterFilterValues() {
			List<DimensionFilterValues> list = new List<DimensionFilterValues>();
			Dimension dimension = dateFilterItem.Dimension;
			RangeFilterState state = itemState.RangeFilterState;
			// Without a dimension, a range state or a non-empty selection, the result is an empty
			// list, never null.
			if(dimension == null || state == null || state.Selection.IsEmpty)
				return list;
			ValueFormatViewModel viewModel = new ValueFormatViewModel();
			// The ?. operator covers data that has not loaded yet; the default
			// ValueFormatViewModel above is then kept.
			DimensionDescriptor dimensionDescriptor = interactivityClient.MultiDimensionalData?.GetDimensionDescriptorByID(dimension.UniqueId);
			if(dimensionDescriptor != null)
				viewModel = dimensionDescriptor.InternalDescriptor.Format;
			list.Add(new DimensionFilterValues() {
				Name = dimension.DisplayName,
				Truncated = false,
				Values = new List<FormattableValue>() {
					new FormattableValue() {
						Type = MasterFilterValueType.Range,
						Format = viewModel,
						RangeLeft = state.Selection.Minimum,
						RangeRight = state.Selection.Maximum
					}
				}
			});
			return list;
		}
		public override void Assign(InteractivityControllerBase controller) {
			base.Assign(controller);
			// Assumes the source controller's state has a non-null RangeFilterState and Selection.
			// The copy goes through SetItemState, so no master-filter-set event is raised.
			object minimum = controller.ItemState.RangeFilterState.Selection.Minimum;
			object maximum = controller.ItemState.RangeFilterState.Selection.Maximum;
			string periodName = controller.ItemState.RangeFilterState.PeriodName;
			SetItemState(minimum, maximum, periodName);
		}
		public override void ClearMasterFilter() {
			// The order is: reset the state, report the interactivity change, announce a null
			// filter, then raise the cleared event. Handlers of the later events therefore see the
			// empty state.
			SetItemState(null, null, null);
			InteractivityClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(false, true, true, false));
			RaiseMasterFilterSet(new MasterFilterValuesEventArgs(null));
			RaiseMasterFilterCleared(this, EventArgs.Empty);
		}
		protected override DashboardDataSet CreateSelectionValues(DataDashboardItem dashboardItem, List<object[]> values) {
			// The date filter contributes no selection data set, so the base receives null.
			return null;
		}
		void RaiseRangeFilterDefaultValue(RangeFilterDefaultValueEventArgs args) {
			if(RangeFilterDefaultValue != null)
				RangeFilterDefaultValue(this, args);
		}
		protected override RangeFilterSelection GetRange() {
			// The base class reads the range through the same logic as GetCurrentRange.
			return GetCurrentRange();
		}
	}
}
