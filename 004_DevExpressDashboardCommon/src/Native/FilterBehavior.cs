/*
 * Filter element behaviors for master filtering: the clear master filter button stays hidden and
 * disabled, the initial selection comes from all selection values of the dimensions, and default
 * values pass through a compatibility event first. MultipleFilterBehavior keeps the selected rows
 * in ItemState.MasterFilterValues, where null means nothing was chosen yet and an empty choice is
 * stored as one row holding an excluding-all marker, and pushes the result to the interactivity
 * client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	public abstract class FilterBehavior : NeutralFilterBehavior {
		readonly string itemComponentName;
		readonly string itemName;
		public override bool IsClearMasterFilterButtonEnabled {
			get {
				return false;
			}
		}
		public override bool IsClearMasterFilterButtonVisible {
			get {
				return false;
			}
		}
		public FilterBehavior(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem)
			: base(interactivityClient, dashboardItem) {
			itemComponentName = dashboardItem.ComponentName;
			itemName = dashboardItem.Name;
		}
		public event EventHandler<MasterFilterDefaultValueBackCompatibilityEventArgs> FilterElementDefaultValues;
		protected override IEnumerable<DashboardDataRow> RaiseMasterFilterDefaultValues(DashboardDataSet availableSelection, IEnumerable<ISelectionRow> initialSelected, IEnumerable<DashboardDataRow> filterValues) {
			MasterFilterDefaultValueBackCompatibilityEventArgs args = new MasterFilterDefaultValueBackCompatibilityEventArgs() {
				FilterElementArgs = new FilterElementDefaultValuesEventArgs(itemName, itemComponentName, availableSelection, initialSelected)
			};
			if(FilterElementDefaultValues != null)
				FilterElementDefaultValues(this, args);
			// The handler's FilterValues replace the incoming values even when no handler is
			// attached.
			filterValues = args.FilterElementArgs.FilterValues;
			return base.RaiseMasterFilterDefaultValues(availableSelection, initialSelected, filterValues);
		}
		protected override IEnumerable<ISelectionRow> GetInitialSelection(MultiDimensionalData mDData, IEnumerable<string> dimensionIds) {
			return ValuesSetHelper.AsSelectionRows(Helper.GetAllSelectionValues(mDData, dimensionIds, dimensionIds));
		}
	}
	public class MultipleFilterBehavior : FilterBehavior {
		public override bool CanClearMasterFilter {
			get {
				var masterValue = ItemState.MasterFilterValues;
				// Clearing is possible only when a selection is stored; the excluding-all marker
				// row also counts.
				return IsValid && masterValue != null && masterValue.Count > 0;
			}
		}
		public override bool ShowAllValue {
			get {
				return ActualShowAllValue;
			}
		}
		public MultipleFilterBehavior(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem)
			: base(interactivityClient, dashboardItem) { }
		public override void OnDataLoaded(MultiDimensionalData mDData) {
			if (IsValid) {
				// An empty but non-null list is reapplied as an explicit empty selection instead
				// of going through the base load.
				if((ItemState.MasterFilterValues != null) && (ItemState.MasterFilterValues.Count == 0))
					SetDefaultMasterFilterValues(ItemState.MasterFilterValues);
				else
					base.OnDataLoaded(mDData);
			}
		}
		protected override void SetMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, List<object[]> mfValues) {
			InteractivityClient.SetSelection(mfValues);
		}
		protected override void SetDefaultMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, IEnumerable<AxisPoint> points) {
			// Null state means nothing was chosen yet, so every point is selected; e.g. points
			// with unique values 1, 2 and 3 give rows [1], [2], [3]. Otherwise the default is an
			// empty selection.
			if(ItemState.MasterFilterValues == null)
				SetDefaultMasterFilterValues(points.Select(p => new[] { p.UniqueValue }));
			else
				SetDefaultMasterFilterValues(new List<object[]>());
		}
		protected override void SetFilterValues(IEnumerable<object[]> values) {
			ItemState.MasterFilterValues = new List<object[]>();
			// An empty choice becomes a single excluding-all row, so after this call the list is
			// never empty.
			if(values.Count() == 0) {
				ItemState.MasterFilterValues.Add(new FilterElementExcludingAllFilter[] { new FilterElementExcludingAllFilter() });
			} else {
				ItemState.MasterFilterValues.AddRange(values);
			}
		}
		void SetDefaultMasterFilterValues(IEnumerable<object[]> values) {
			SetFilterValues(values);
			// Selection is set from the stored list, so an empty choice reaches the client as the
			// marker row.
			InteractivityClient.SetSelection(ItemState.MasterFilterValues);
		}
	}
}
