/*
 * Forwards a filter element item's interactivity to a behavior object and adds event raising
 * around it. The behavior is picked from two flags: neutral filter mode or not, and single or
 * multiple selection. It is rebuilt whenever UseNeutralFilterMode is set. State, button flags,
 * master filter values and selection all come from the current behavior. The controller raises
 * master-filter-set after clicks and explicit sets, and master-filter-cleared after clearing.
 * Default-value events from the behavior are re-raised from this controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DataAccess.Native.PivotGrid;
using DevExpress.Internal;
using DevExpress.Utils.Localization.Internal;
using DevExpress.PivotGrid.QueryMode;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class FilterElementInteractivityController : InteractivityControllerBase {
		readonly FilterElementDashboardItem dashboardItem;
		readonly IInteractivityClient interactivityClient;
		NeutralFilterBehavior behavior;
		public bool MfContainsNotExistedItems { get { return behavior.MfContainsNotExistedItems; } }
		public override DashboardItemState ItemState { get { return behavior.ItemState; } set { behavior.ItemState = value; } }
		public override bool IsInteractivityEnabled { get { return behavior.IsValid; } }
		public override bool IsClearMasterFilterButtonVisible { get { return behavior.IsClearMasterFilterButtonVisible; } }
		public override bool IsClearMasterFilterButtonEnabled { get { return behavior.IsClearMasterFilterButtonEnabled; } }
		public override bool CanSetMasterFilter { get { return behavior.CanSetMasterFilter; } }
		public override bool CanClearMasterFilter { get { return behavior.CanClearMasterFilter; } }
		public bool ShowAllValue { get { return behavior.ShowAllValue; } }
		/// <summary>
		/// Setting this property always replaces the behavior, even when the value does not change.
		/// </summary>
		public override bool UseNeutralFilterMode {
			get { return base.UseNeutralFilterMode; }
			set {
				base.UseNeutralFilterMode = value;
				CreateFilterBehavior();
			}
		}
		protected override DataDashboardItem DashboardItem { get { return dashboardItem; } }
		void CreateFilterBehavior() {
			// Handlers are detached from the old behavior first, so a replaced behavior can no
			// longer raise events through this controller.
			if(behavior != null) {
				behavior.MasterFilterDefaultValues -= RaiseMasterFilterDefaultValues;
				FilterBehavior filterBehavior = behavior as FilterBehavior;
				if(filterBehavior != null)
					filterBehavior.FilterElementDefaultValues -= RaiseFilterElementDefaultValues;
			}
			if(UseNeutralFilterMode) {
				// Four combinations are possible: single or multiple neutral behavior, or single
				// or multiple FilterBehavior. In neutral mode, single selection yields
				// SingleNeutralFilterBehavior.
				if(dashboardItem.IsSingleSelection) {
					behavior = new SingleNeutralFilterBehavior(interactivityClient, dashboardItem);
				}
				else {
					behavior = new NeutralFilterBehavior(interactivityClient, dashboardItem);
				}
			}
			else {
				FilterBehavior filterBehavior = null;
				if(dashboardItem.IsSingleSelection)
					behavior = filterBehavior = new SingleFilterBehavior(interactivityClient, dashboardItem);
				else
					behavior = filterBehavior = new MultipleFilterBehavior(interactivityClient, dashboardItem);
				// Only the FilterBehavior branch exposes FilterElementDefaultValues, so only it is
				// subscribed here.
				filterBehavior.FilterElementDefaultValues += RaiseFilterElementDefaultValues;
			}
			// Every behavior, neutral or not, forwards MasterFilterDefaultValues.
			behavior.MasterFilterDefaultValues += RaiseMasterFilterDefaultValues;
		}
		public event EventHandler<MasterFilterDefaultValueBackCompatibilityEventArgs> FilterElementDefaultValues;
		public FilterElementInteractivityController(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem)
			: base(dashboardItem.MasterFilterMode, interactivityClient) {
			this.interactivityClient = interactivityClient;
			this.dashboardItem = dashboardItem;
			// The behavior is built at construction, because almost every member dereferences it
			// without a null check.
			CreateFilterBehavior();
		}
		public DashboardItemState CreateDefaultItemState() {
			return behavior.CreateDefaultItemState();
		}
		public override void OnDataLoaded(MultiDimensionalData mDData) {
			base.OnDataLoaded(mDData);
			behavior.OnDataLoaded(mDData);
		}
		public override void ProcessMouseClick(List<object[]> values) {
			// The base runs first, then the behavior updates the state. The event then carries the
			// updated MasterFilterValues.
			base.ProcessMouseClick(values);
			behavior.ProcessMouseClick(values);
			RaiseMasterFilterSet(new MasterFilterValuesEventArgs(ItemState.MasterFilterValues));
		}
		public override void Assign(InteractivityControllerBase controller) {
			base.Assign(controller);
			// Only the other controller's ItemState is handed to the behavior to copy.
			behavior.Assign(controller.ItemState);
		}
		public override IList<DimensionFilterValues> GetMasterFilterValues() {
			return behavior.GetMasterFilterValues();
		}
		public override void ClearMasterFilterValues() {
			base.ClearMasterFilterValues();
			behavior.ClearMasterFilterValues();
		}
		public override void ClearMasterFilter() {
			// Both the base and the behavior are cleared before the cleared event, so handlers see
			// the empty state.
			base.ClearMasterFilter();
			behavior.ClearMasterFilter();
			RaiseMasterFilterCleared(this, EventArgs.Empty);
		}
		public DashboardItemState GetOptimizedState() {
			return behavior.GetOptimizedState();
		}
		public override void SetMasterFilter(List<object[]> values) {
			// Unlike ProcessMouseClick, the base is not called here. Only the behavior updates the
			// state before the event.
			behavior.SetMasterFilter(values);
			RaiseMasterFilterSet(new MasterFilterValuesEventArgs(ItemState.MasterFilterValues));
		}
		public override List<object[]> GetCurrentMasterFilterValues() {
			// Reads the values from whatever ItemState the current behavior holds.
			return Helper.GetMasterFilterValues(ItemState);
		}
		public object GetSelection(bool isChecked, params FilterElementData[] items) {
			return behavior.GetSelection(isChecked, items);
		}
		public override string[] GetDimensionIds() {
			return dashboardItem.GetDimensionIds();
		}
		void RaiseFilterElementDefaultValues(object sender, MasterFilterDefaultValueBackCompatibilityEventArgs e) {
			// Re-raises the behavior's event with this controller as the sender.
			if(FilterElementDefaultValues != null)
				FilterElementDefaultValues(this, e);
		}
	}
}
