/*
 * Tracks the selected range of a range filter item and turns it into master filtering.
 * OnDataLoaded recomputes the data's full extent (startValue, endValue), while the selection and
 * an optional period name live in the item's RangeFilterState. Selection changes go through
 * SetItemState, which orders the bounds and reports whether anything changed; SetRange raises
 * MasterFilterSet only on such a change. The clear button state and the displayed filter values
 * compare the selection with the full extent. The extent stays null until OnDataLoaded runs, so
 * extent-based members depend on it being called first.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Services;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewerData.Utils;
using DevExpress.DashboardWin.Services;
using DevExpress.DashboardWin.Native;
using DevExpress.Data;

namespace DevExpress.DashboardCommon.Native {
	public class RangeFilterInteractivityController : InteractivityControllerBase {
		readonly IRangeInteractivityClient interactivityClient;
		readonly RangeFilterDashboardItem range;
		readonly Dimension argument;
		DashboardItemState itemState;
		object startValue, endValue;

		public override DashboardItemState ItemState { get { return itemState; } set { itemState = value; } }
		public override bool IsInteractivityEnabled { get { return true; } }
		public override bool IsClearMasterFilterButtonVisible { get { return true; } }
		/// <summary>
		/// Enabled only once an extent is known and a non-empty state holds a selection that
		/// differs from the full extent at either end.
		/// </summary>
		public override bool IsClearMasterFilterButtonEnabled {
			get {
				if(startValue == null || endValue == null)
					return false;
				return itemState.RangeFilterState != null &&
					!itemState.RangeFilterState.IsEmpty &&
					(!startValue.Equals(itemState.RangeFilterState.Selection.Minimum) ||
						!endValue.Equals(itemState.RangeFilterState.Selection.Maximum));
			}
		}
		public override bool CanClearMasterFilter { get { return IsClearMasterFilterButtonEnabled; } }
		protected override DataDashboardItem DashboardItem { get { return range; } }

		/// <summary>
		/// Raised only on the first data load when no selection is stored, letting a handler supply
		/// an initial selection through the args' Range.
		/// </summary>
		public event EventHandler<RangeFilterDefaultValueEventArgs> RangeFilterDefaultValue;
		void RaiseRangeFilterDefaultValue(RangeFilterDefaultValueEventArgs args) {
			if(RangeFilterDefaultValue != null)
				RangeFilterDefaultValue(this, args);
		}

		public RangeFilterInteractivityController(RangeFilterDashboardItem range, IRangeInteractivityClient interactivityClient) 
			: base(range.MasterFilterMode, null) {
			this.interactivityClient = interactivityClient;
			this.argument = range.Argument;
			this.range = range;
			this.itemState = new DashboardItemState(range.ComponentName);
			// Applies the item's default period name, but only if the new state already has a
			// RangeFilterState.
			SetDefaultDateTimePeriodName();
		}
		/// <summary>
		/// Returns true and raises MasterFilterSet with null values only when SetItemState reports
		/// a changed selection. By default a change also clears the period name.
		/// </summary>
		public bool SetRange(object left, object right, bool resetPeriodName = true) {
			if(SetItemState(left, right, resetPeriodName)) {
				RaiseMasterFilterSet(new MasterFilterValuesEventArgs(null));
				return true;
			}
			return false;
		}
		/// <summary>
		/// Falls back to the full extent when there is no state, the state is empty or it has no
		/// selection. Otherwise returns a new object with the selection's bounds.
		/// </summary>
		public RangeFilterSelection GetCurrentRange() {
			RangeFilterState rangeFilterState = itemState.RangeFilterState;
			if(rangeFilterState == null || rangeFilterState.IsEmpty)
				return GetEntireRange();
			RangeFilterSelection selection = rangeFilterState.Selection;
			if(selection == null)
				return GetEntireRange();
			return new RangeFilterSelection(selection.Minimum, selection.Maximum);
		}
		public RangeFilterSelection GetEntireRange() {
			return new RangeFilterSelection(startValue, endValue);
		}
		public override void OnDataLoaded(MultiDimensionalData mDData) {
			base.OnDataLoaded(mDData);
			// The extent is refreshed before any selection is reapplied, because period selections
			// and the fallback range are computed from it.
			RangeClientScaleData sd = RangeFilterDataHelper.CreateScaleData(mDData);
			startValue = sd.StartValue;
			endValue = sd.EndValue;
			// A stored selection survives reloads: it is reapplied as is, or re-derived from its
			// period name against the new extent.
			if(itemState.RangeFilterState != null && !itemState.RangeFilterState.IsEmpty) {
				object min = startValue;
				object max = endValue;
				if(itemState.RangeFilterState.Selection != null) {
					min = itemState.RangeFilterState.Selection.Minimum;
					max = itemState.RangeFilterState.Selection.Maximum;
				}
				SetSelectionOnLoad(itemState.RangeFilterState.PeriodName, min, max);
			}
			else {
				// With no stored selection, the whole extent or the default period is selected. On
				// the first load, the RangeFilterDefaultValue handler may then replace that
				// selection.
				if(interactivityClient.IsFirstLoad)
					SetDefaultDateTimePeriodName();
				SetSelectionOnLoad(itemState.RangeFilterState == null ? null : itemState.RangeFilterState.PeriodName, startValue, endValue);
				if(argument != null && interactivityClient.IsFirstLoad) {
					DateTimeGroupInterval? dateTimeGroupInterval = null;
					Type dataSourceFieldType = argument.DataSourceFieldType;
					// The group interval is passed only for DateTime fields and stays null
					// otherwise.
					if(dataSourceFieldType == typeof(DateTime))
						dateTimeGroupInterval = argument.DateTimeGroupInterval;
					RangeFilterDefaultValueEventArgs args = 
						new RangeFilterDefaultValueEventArgs(itemState.ItemName, dataSourceFieldType, dateTimeGroupInterval);
					RaiseRangeFilterDefaultValue(args);
					RangeFilterSelection selection = args.Range;
					// The client selection is updated only when the handler supplied a range and
					// that range changed the state.
					if(selection != null && SetItemState(selection.Minimum, selection.Maximum, true))
						interactivityClient.SetSelection(new Tuple<object, object>(selection.Minimum, selection.Maximum));
				}
			}
		}
		void SetDefaultDateTimePeriodName() {
			if(itemState.RangeFilterState != null && !string.IsNullOrEmpty(range.DefaultDateTimePeriodName))
				itemState.RangeFilterState.PeriodName = range.DefaultDateTimePeriodName;
		}
		/// <summary>
		/// When a period name is given, min and max are ignored and the selection is recomputed for
		/// that period from the full extent; a null period result leaves the selection unchanged.
		/// Without a period name, the given bounds are applied and the period name is kept.
		/// </summary>
		void SetSelectionOnLoad(string periodName, object min, object max) {
			if(string.IsNullOrEmpty(periodName)) {
				SetItemState(min, max, false);
				return;
			}
			itemState.RangeFilterState.PeriodName = periodName;
			object[] selection = DashboardExportModelConfigurator.GetRangePeriodSelection(range, periodName, new object[] { startValue, endValue });
			if(selection != null)
				SetItemState(selection[0], selection[1], false);
		}

		public override string[] GetDimensionIds() {
			return range.GetDimensionIds();
		}
		public override List<object[]> GetCurrentMasterFilterValues() {
			return null;
		}
		/// <summary>
		/// Returns an empty list when there is no argument dimension or no format model, or when
		/// the selection covers the full extent and so filters nothing. Otherwise it returns a
		/// single range value for the argument.
		/// </summary>
		public override IList<DimensionFilterValues> GetMasterFilterValues() {
			List<DimensionFilterValues> list = new List<DimensionFilterValues>();
			Dimension rangeFilterDimension = range.Argument;
			if(rangeFilterDimension == null || IsRangeFilterExpanded() || interactivityClient.FormatModel == null)
				return list;
			list.Add(new DimensionFilterValues {
				Name = rangeFilterDimension.DisplayName,
				Truncated = false,
				Values = new List<FormattableValue>() { 
					new FormattableValue() {
						Type = MasterFilterValueType.Range,
						Format = interactivityClient.FormatModel,
						RangeLeft = itemState.RangeFilterState.Selection.Minimum,
						RangeRight = itemState.RangeFilterState.Selection.Maximum
					}
				}
			});
			return list;
		}
		/// <summary>
		/// Also true when the extent or state is unknown, which suppresses the displayed filter
		/// value.
		/// </summary>
		bool IsRangeFilterExpanded() {
			if(startValue == null || endValue == null || itemState.RangeFilterState == null)
				return true;
			return startValue.Equals(itemState.RangeFilterState.Selection.Minimum) &&
				endValue.Equals(itemState.RangeFilterState.Selection.Maximum);
		}
		/// <summary>
		/// Returns false without changes when there is no RangeFilterState. Equality is checked
		/// before ordering, so isChanged reflects the raw arguments, and the selection is rewritten
		/// even when unchanged. Example: with an old selection of null, left 10 and right 5,
		/// isChanged is true and, both values being IComparable, the stored selection is 5 to 10.
		/// </summary>
		bool SetItemState(object left, object right, bool resetPeriodName) {
			if(itemState.RangeFilterState == null)
				return false;
			RangeFilterSelection selection = itemState.RangeFilterState.Selection;
			object oldMin = selection == null ? null : selection.Minimum;
			object oldMax = selection == null ? null : selection.Maximum;
			bool isChanged = false;
			if(!object.Equals(oldMin, left)) {
				isChanged = true;
				oldMin = left;
			}
			if(!object.Equals(oldMax, right)) {
				isChanged = true;
				oldMax = right;
			}
			IComparable comparableMin = oldMin as IComparable;
			IComparable comparableMax = oldMax as IComparable;
			if(comparableMin != null && comparableMax != null && comparableMin.CompareTo(comparableMax) > 0)
				Helper.Swap(ref oldMin, ref oldMax);
			itemState.RangeFilterState.Selection = new RangeFilterSelection(oldMin, oldMax);
			if(resetPeriodName && isChanged)
				itemState.RangeFilterState.PeriodName = null;
			return isChanged;
		}
		/// <summary>
		/// Copies the extent, period name, selection and the client's visual selection from another
		/// controller of this type. The period name is set first, and SetItemState runs with
		/// resetPeriodName false, so the copied name survives.
		/// </summary>
		public override void Assign(InteractivityControllerBase controller) {
			base.Assign(controller);
			RangeFilterInteractivityController controller_ = (RangeFilterInteractivityController)controller;
			startValue = controller_.startValue;
			endValue = controller_.endValue;
			itemState.RangeFilterState.PeriodName = controller.ItemState.RangeFilterState.PeriodName;
			object left = controller.ItemState.RangeFilterState.Selection.Minimum;
			object right = controller.ItemState.RangeFilterState.Selection.Maximum;
			SetItemState(left, right, false);
			interactivityClient.SetSelection(controller_.interactivityClient.GetSelection());
		}
		/// <summary>
		/// Resets the selection to the full extent, clearing the period name if the selection
		/// changed. It then notifies the client and raises both master filter events, even when
		/// nothing changed.
		/// </summary>
		public override void ClearMasterFilter() {
			SetItemState(startValue, endValue, true);
			interactivityClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(false, true, true, false));
			RaiseMasterFilterSet(new MasterFilterValuesEventArgs(null));
			RaiseMasterFilterCleared(this, EventArgs.Empty);
		}
		/// <summary>
		/// Provides no value rows; this controller exposes its selection as the range from GetRange
		/// instead.
		/// </summary>
		protected override DashboardDataSet CreateSelectionValues(DataDashboardItem dashboardItem, List<object[]> values) {
			return null;
		}
		protected override RangeFilterSelection GetRange() {
			return GetCurrentRange();
		}
	}
}
