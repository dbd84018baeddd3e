/*
 * Turns clicks, double-clicks and button commands on a dashboard item into master filter and
 * drill-down actions. InteractivityController picks one of six behavior classes from the item's
 * master filter mode and its drill-down flag. It then hands nearly every query and command to that
 * behavior, which also holds the item state, and narrows a few button flags itself. Events the
 * behavior raises are re-raised through the base class events, so listeners subscribe to the
 * controller rather than the behavior. The behavior classes differ in which buttons they show,
 * whether a click sets a single or a multiple filter, and whether a double-click drills down.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Extensions;
using DevExpress.XtraReports.UI;

namespace DevExpress.DashboardCommon.Native
{
    /// <summary>
    /// Wraps one InteractivityBehavior chosen in the constructor; the field is readonly, so the
    /// behavior is never swapped for another during the controller's life.
    /// </summary>
    public class InteractivityController: InteractivityControllerBase
    {
        readonly InteractivityBehavior interactivityBehavior;
        /// <summary>
        /// Axis names passed on to the behavior; here only the first entry is read, as the key of
        /// the drill-down state.
        /// </summary>
        readonly string[] targetAxis;
        readonly IList<Dimension> interactivityDimensions;
        readonly DataDashboardItem dashboardItem;
        /// <summary>
        /// Supplies the item to the base class, which reads its selection column names when it
        /// builds selection data sets for MasterFilterSet and GetCurrentSelection.
        /// </summary>
        protected override DataDashboardItem DashboardItem { get { return dashboardItem; } }
        public InteractivityBehavior InteractivityBehavior { get { return interactivityBehavior; } }
        /// <summary>
        /// The state lives on the behavior, so reading or replacing it here reads or replaces the
        /// behavior's state directly.
        /// </summary>
        public override DashboardItemState ItemState { get { return interactivityBehavior.ItemState; } set { interactivityBehavior.ItemState = value; } }
        public override bool IsMultiSelectButtonVisible
        {
            get { return interactivityBehavior.IsMultiSelectButtonVisible; }
        }
        public override bool IsClearMasterFilterButtonVisible
        {
            // Hidden whenever the behavior reports interactivity off, whatever the behavior's own
            // visibility flag says.
            get { return interactivityBehavior.IsClearMasterFilterButtonVisible && interactivityBehavior.IsInteractivityEnabled; }
        }
        public override bool IsDrillUpButtonVisible
        {
            get { return interactivityBehavior.IsDrillUpButtonVisible; }
        }
        public override bool IsSelectElementButtonVisible
        {
            get { return interactivityBehavior.IsSelectElementButtonVisible; }
        }
        public override bool IsClearMasterFilterButtonEnabled
        {
            get { return interactivityBehavior.IsClearMasterFilterButtonEnabled; }
        }
        public override bool IsDrillUpButtonEnabled
        {
            get { return interactivityBehavior.IsDrillUpButtonEnabled; }
        }
        public override bool IsInteractivityEnabled
        {
            get { return interactivityBehavior.IsInteractivityEnabled; }
        }
        public override bool IsMultiSelectMode
        {
            get { return interactivityBehavior.IsMultiSelectMode; }
        }
        public override bool CanPerformDrillDown
        {
            // Drilling either way also requires the drill-up button to be visible.
            // SingleMasterFilterInteractivityBehavior, for example, returns false for that button,
            // so this controller offers no drilling for it whatever the behavior's drill flags
            // say.
            get { return IsDrillUpButtonVisible && interactivityBehavior.CanPerformDrillDown; }
        }
        public override bool CanPerformDrillUp
        {
            get { return IsDrillUpButtonVisible && interactivityBehavior.CanPerformDrillUp; }
        }
        public override bool CanSetMasterFilter
        {
            get { return interactivityBehavior.IsSetMasterFilterEnabled; }
        }
        public override bool CanClearMasterFilter
        {
            get { return interactivityBehavior.CanClearMasterFilter; }
        }
        /// <summary>
        /// The base constructor runs first and stores the client, which CreateInteractivityBehavior
        /// reads through the InteractivityClient property; the behavior can only be built after
        /// that.
        /// </summary>
        public InteractivityController(string[] targetAxis, IInteractivityClient interactivityClient, DataDashboardItem dataDashboardItem) : 
            base(dataDashboardItem.MasterFilterMode, interactivityClient)
        {
            dashboardItem = dataDashboardItem;
            interactivityDimensions = dataDashboardItem.SelectionDimensionList;
            this.targetAxis = targetAxis;
            interactivityBehavior = CreateInteractivityBehavior(targetAxis, dataDashboardItem);
            // These subscriptions tie the behavior's events to this controller's public events;
            // without them, listeners on the controller would never hear of drill-downs, filter
            // changes or default values produced by the behavior.
            interactivityBehavior.DrillDownPerformed += new EventHandler<DrillDownPerformedEventArgs>(RaiseDrillDownPerformed);
            interactivityBehavior.MasterFilterSet += new EventHandler<MasterFilterValuesEventArgs>(OnMasterFilterSet);
            interactivityBehavior.MasterFilterCleared += new EventHandler<MasterFilterClearedEventArgs>(RaiseMasterFilterCleared);
            interactivityBehavior.SingleFilterDefaultValue += RaiseSingleFilterDefaultValue;
            interactivityBehavior.MasterFilterDefaultValues += RaiseMasterFilterDefaultValues;
        }
        /// <summary>
        /// Crosses two inputs: master filter mode Single, Multiple or anything else, and whether
        /// the item has drill-down enabled. For example, Multiple with drill-down gives
        /// MultipleMasterFilterDrillDownInteractivityBehavior, while any other mode without
        /// drill-down gives NonInteractivityBehavior. All six classes receive the same six
        /// constructor arguments.
        /// </summary>
        InteractivityBehavior CreateInteractivityBehavior(string[] targetAxis, DataDashboardItem dataDashboardItem)
        {
            string itemComponentName = dataDashboardItem.ComponentName;
            string itemName = dataDashboardItem.Name;
            bool isDrillingEnabled = dataDashboardItem.IsDrillDownEnabled;
            IElementContainer elementContainer = dataDashboardItem.ElementContainer;
            IList<Dimension> interactivityDimensions = dataDashboardItem.SelectionDimensionList;
            switch (dataDashboardItem.MasterFilterMode)
            {
                case DashboardItemMasterFilterMode.Single:
                    return isDrillingEnabled
                        ? new SingleMasterFilterDrillDownInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
                        : new SingleMasterFilterInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer);
                case DashboardItemMasterFilterMode.Multiple:
                    return isDrillingEnabled
                        ? new MultipleMasterFilterDrillDownInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
                        : new MultipleMasterFilterInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer);
                // Every mode value other than Single and Multiple lands here, so an item can still
                // drill down without any master filtering.
                default:
                    return isDrillingEnabled
                        ? new DrillDownInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
                        : new NonInteractivityBehavior(InteractivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer);
            }
        }
        /// <summary>
        /// Returns at most one entry, keyed by the first target axis and holding a copy of the
        /// drill-down path. With drill-down values [2019, Q1] and first axis "Arguments", the
        /// result maps Arguments to a new list [2019, Q1]. A null or empty path gives an empty
        /// dictionary.
        /// </summary>
        public override Dictionary<string, IList> GetDrillDownState()
        {
            Dictionary<string, IList> res = new Dictionary<string, IList>();
            IList<object> drillDownValues = ItemState.DrillDownValues;
            if (drillDownValues != null && drillDownValues.Count > 0)
                res.Add(targetAxis[0], new List<object>(drillDownValues));
            return res;
        }
        public override string[] GetDimensionIds()
        {
            return dashboardItem.GetDimensionIds();
        }
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            return interactivityBehavior.GetActualDimensionValues(axisPoint);
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
            interactivityBehavior.ProcessMouseClick(values);
        }
        public override void ProcessMouseDoubleClick(object value)
        {
            interactivityBehavior.ProcessMouseDoubleClick(value);
        }
        /// <summary>
        /// The base ClearMasterFilter calls the virtual ClearMasterFilterValues, which resolves to
        /// the override below and so also clears the behavior; only after that is the client told
        /// that an interaction took place.
        /// </summary>
        public override void ClearMasterFilter()
        {
            base.ClearMasterFilter();
            InteractivityClient.RaiseInteractivityPerformed(new InteractivityPerformedEventArgs(false, true, true, false));
        }
        public override void ClearMasterFilterValues()
        {
            base.ClearMasterFilterValues();
            // The behavior decides what clearing means; the two single-filter behaviors restore
            // their default selection here instead of leaving nothing selected.
            interactivityBehavior.ClearMasterFilter();
        }
        public override List<object[]> GetCurrentMasterFilterValues()
        {
            return interactivityBehavior.GetCurrentMasterFilterValues();
        }
        public override void DrillUp()
        {
            interactivityBehavior.DrillUp();
        }
        public override void DrillDown(object value)
        {
            // Passes true as the second argument, just as the double-click handlers of the
            // drill-down behaviors do.
            interactivityBehavior.DrillDown(value, true);
        }
        public override void SetMasterFilter(List<object[]> values)
        {
            interactivityBehavior.SetMasterFilter(values);
        }
        public override void SelectElement(int elementIndex)
        {
            interactivityBehavior.SelectElement(elementIndex);
        }
        public override void MultiSelect()
        {
            interactivityBehavior.MultiSelect();
        }
        public override void OnDataLoaded(MultiDimensionalData mDData)
        {
            interactivityBehavior.OnDataLoaded(mDData);
        }
        public override IList<DimensionFilterValues> GetMasterFilterValues()
        {
            return interactivityBehavior.GetMasterFilterValues();
        }
        public override void Assign(InteractivityControllerBase controller)
        {
            base.Assign(controller);
            // Requires the other controller to be an InteractivityController; for any other
            // subclass of the base, the cast throws InvalidCastException. The other controller's
            // behavior is then handed to this behavior's Assign.
            interactivityBehavior.Assign(((InteractivityController)controller).interactivityBehavior);
        }
        public override IDrillDownParameters GetDrillDownParameters()
        {
            return interactivityBehavior.GetDrillDownParameters();
        }
        public override void ValidateInteractivity()
        {
            // For this controller, validation means asking the behavior to refresh its selected
            // element.
            interactivityBehavior.UpdateSelectedElement();
        }
        protected override void FillDrillDownFilterValues(List<DevExpress.DashboardCommon.Printing.DimensionFilterValues> filterValues, List<object> drillDownValues)
        {
            interactivityBehavior.FillDrillDownFilterValues(filterValues, drillDownValues);
        }
        /// <summary>
        /// Adapts the behavior's event to the base helper, which builds the public arguments from
        /// the item's selection columns and the range; the behavior's sender is dropped, and the
        /// controller becomes the sender.
        /// </summary>
        void OnMasterFilterSet(object sender, MasterFilterValuesEventArgs args)
        {
            RaiseMasterFilterSet(args);
        }
    }
    /// <summary>
    /// Multiple-selection filtering combined with drill-down: a click sets a filter over possibly
    /// several rows, and a double-click drills into the value at the current drill level.
    /// </summary>
    public class MultipleMasterFilterDrillDownInteractivityBehavior : InteractivityBehavior
    {
        public override bool IsMultiSelectButtonVisible
        {
            get
            {
                return true;
            }
        }
        public override bool IsClearMasterFilterButtonVisible
        {
            get
            {
                return true;
            }
        }
        public override bool IsDrillUpButtonVisible
        {
            get
            {
                return true;
            }
        }
        public override bool IsSetMasterFilterEnabled
        {
            get
            {
                return true;
            }
        }
        public override bool CanClearMasterFilter
        {
            // Clearing is offered once at least one row is selected, whereas the single-filter
            // behaviors require exactly one.
            get { return ItemState.MasterFilterValues.Count > 0; }
        }
        protected override bool IsDrillDownEnabled
        {
            get { return true; }
        }
        protected override bool IsDrillDownMasterFilterAffectsItems
        {
            get { return true; }
        }
        public MultipleMasterFilterDrillDownInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer)
            : base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
        {
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
            // A click passes false as the second argument, while an explicit SetMasterFilter call
            // passes true.
            SetMultipleMasterFilter(values, false);
        }
        public override void ProcessMouseDoubleClick(object value)
        {
            // The double-clicked value must be an object array holding one entry per drill level,
            // and the entry at the current DrillDownLevel is drilled into. At level 1 with the
            // value [2019, Q1, Jan], Q1 is chosen.
            object[] valueCollection = (object[])value;
            DrillDown(valueCollection[DrillDownLevel], true);
        }
        public override void SetMasterFilter(List<object[]> values)
        {
            SetMultipleMasterFilter(values, true);
        }
        /// <summary>
        /// Returns only the point's own unique value as a one-element array, unlike the non-drill
        /// behaviors, which return every value along the root path; a null point gives null.
        /// </summary>
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            if (axisPoint == null)
                return null;
            return new object[] { axisPoint.UniqueValue };
        }
        /// <summary>
        /// After the base clears the drill-down filter values, the deepest remaining drill-down
        /// value, if there is one, becomes the default master filter. With drill-down values [2019,
        /// Q1], the default is set to [Q1]; with no values, LastOrDefault gives null and nothing is
        /// set.
        /// </summary>
        protected override void ClearDrillDownFilterValues()
        {
            base.ClearDrillDownFilterValues();
            object lastDrillDownValue = ItemState.DrillDownValues.LastOrDefault();
            if (lastDrillDownValue != null)
                SetDefaultMasterFilterValue(new object[] { lastDrillDownValue });
        }
        /// <summary>
        /// Keeps only the last element, so the row [2019, Q1, Jan] becomes [Jan]; an empty array
        /// stays empty, because Skip with a negative count skips nothing.
        /// </summary>
        protected override object[] GetRowValue(object[] value)
        {
            return value.Skip(value.Length - 1).ToArray();
        }
    }
    /// <summary>
    /// Multiple-selection filtering without drill-down; a click, a double-click and SetMasterFilter
    /// all pass true as the second argument.
    /// </summary>
    public class MultipleMasterFilterInteractivityBehavior : InteractivityBehavior
    {
        public override bool IsMultiSelectButtonVisible
        {
            get { return true; }
        }
        public override bool IsClearMasterFilterButtonVisible
        {
            get { return true; }
        }
        public override bool IsSetMasterFilterEnabled
        {
            get
            {
                return true;
            }
        }
        public override bool CanClearMasterFilter
        {
            get { return ItemState.MasterFilterValues.Count > 0; }
        }
        public MultipleMasterFilterInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer)
            : base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
        {
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
            SetMultipleMasterFilter(values, true);
        }
        public override void ProcessMouseDoubleClick(object value)
        {
            // The single double-clicked row is wrapped into a list so that it follows the same
            // path as a click.
            SetMultipleMasterFilter(new List<object[]>() { (object[])value }, true);
        }
        public override void SetMasterFilter(List<object[]> values)
        {
            SetMultipleMasterFilter(values, true);
        }
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            if (axisPoint == null)
                return null;
            // Returns the unique value of each point in RootPath, in that order, so the filter key
            // carries every level of the point's path; a null point gives null.
            return axisPoint.RootPath.Select(ap => ap.UniqueValue).ToArray();
        }
    }
    /// <summary>
    /// Chosen when the item has neither master filtering nor drill-down: it reports interactivity
    /// as off, ignores clicks and double-clicks, and raises no default value events.
    /// </summary>
    public class NonInteractivityBehavior : InteractivityBehavior
    {
        public override bool IsInteractivityEnabled
        {
            get { return false; }
        }
        public NonInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer)
            : base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
        {
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
        }
        public override void ProcessMouseDoubleClick(object value)
        {
        }
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            if (axisPoint == null)
                return null;
            return axisPoint.RootPath.Select(ap => ap.UniqueValue).ToArray();
        }
        /// <summary>
        /// Left empty, so loading data raises no default filter value events for this item.
        /// </summary>
        protected override void RaiseDefaultValuesEvents(MultiDimensionalData mDData)
        {
        }
    }
    /// <summary>
    /// Single-selection filtering combined with drill-down: a click selects one row, a double-click
    /// drills down, and a default selection is applied after each data load.
    /// </summary>
    public class SingleMasterFilterDrillDownInteractivityBehavior : InteractivityBehavior
    {
        public override bool IsClearMasterFilterButtonVisible
        {
            get { return false; }
        }
        public override bool IsClearMasterFilterButtonEnabled
        {
            get { return false; }
        }
        public override bool IsMultiSelectButtonVisible
        {
            get { return false; }
        }
        public override bool IsDrillUpButtonVisible
        {
            get { return true; }
        }
        public override bool IsSetMasterFilterEnabled
        {
            get { return true; }
        }
        public override bool CanClearMasterFilter
        {
            // Clearing is offered only when exactly one row is selected; zero rows, or two or
            // more, disable it.
            get { return ItemState.MasterFilterValues.Count == 1; }
        }
        protected override bool IsDrillDownEnabled
        {
            get { return true; }
        }
        protected override bool IsDrillDownMasterFilterAffectsItems
        {
            get { return true; }
        }
        /// <summary>
        /// Both single-filter behaviors return true here; the other four behavior classes in this
        /// file do not override it.
        /// </summary>
        protected override bool ShouldRequestSingleFilterDefaultValues
        {
            get { return true; }
        }
        public SingleMasterFilterDrillDownInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer)
            : base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
        {
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
            // Only the first row of the click is used and any further rows are ignored; an empty
            // list throws ArgumentOutOfRangeException.
            SetSingleMasterFilter(values[0]);
        }
        public override void ProcessMouseDoubleClick(object value)
        {
            object[] valueCollection = (object[])value;
            DrillDown(valueCollection[DrillDownLevel], true);
        }
        public override void OnDataLoaded(MultiDimensionalData mDData)
        {
            // The base data handling runs first and the default single filter is applied
            // afterwards; SingleMasterFilterInteractivityBehavior skips the base call.
            base.OnDataLoaded(mDData);
            SetDefaultSingleMasterFilter(mDData);
        }
        public override void SetMasterFilter(List<object[]> values)
        {
            SetSingleMasterFilter(values[0]);
        }
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            if (axisPoint == null)
                return null;
            return new object[] { axisPoint.UniqueValue };
        }
        protected override void ClearDrillDownFilterValues()
        {
            // Same rule as in the multiple drill-down behavior: the deepest drill-down value left
            // after the base clear becomes the default master filter.
            base.ClearDrillDownFilterValues();
            object lastDrillDownValue = ItemState.DrillDownValues.LastOrDefault();
            if (lastDrillDownValue != null)
                SetDefaultMasterFilterValue(new object[] { lastDrillDownValue });
        }
        /// <summary>
        /// Clearing returns the item to the default selection computed from the client's current
        /// data, not to an empty selection. If there is no default, nothing changes. If the current
        /// values already equal the default, nothing is cleared or set, which avoids a redundant
        /// clear and set. Otherwise the values are cleared first and the default is set second.
        /// </summary>
        public override void ClearMasterFilter()
        {
            object[] defaultMasterFilterValues = GetDefaultMasterFilterValues(InteractivityClient.MultiDimensionalData);
            if (defaultMasterFilterValues != null)
            {
                List<object[]> masterFilterValues = new List<object[]>() { defaultMasterFilterValues };
                if (!ItemState.MasterFilterValues.IsMasterFilterValuesEquals(masterFilterValues))
                {
                    ClearMasterFilterValues();
                    SetMasterFilterValues(masterFilterValues);
                }
            }
        }
        /// <summary>
        /// The default is the first row, or nothing when there are no rows; for rows A, B and C the
        /// result is [A].
        /// </summary>
        protected override IEnumerable<DashboardDataRow> GetDefaultSelection(IEnumerable<DashboardDataRow> filterValues) {
            return filterValues.Count() > 0 ? new DashboardDataRow[] { (DashboardDataRow)filterValues.ToArray()[0] } : new DashboardDataRow[0];
        }
        protected override object[] GetRowValue(object[] value)
        {
            // As in the multiple drill-down behavior, only the last element of the row is kept.
            return value.Skip(value.Length - 1).ToArray();
        }
    }
    /// <summary>
    /// Single-selection filtering without drill-down: each click or double-click replaces the
    /// selection with one row, and the drill and clear buttons are hidden.
    /// </summary>
    public class SingleMasterFilterInteractivityBehavior : InteractivityBehavior
    {
        public override bool IsClearMasterFilterButtonVisible
        {
            get { return false; }
        }
        public override bool IsClearMasterFilterButtonEnabled
        {
            get { return false; }
        }
        public override bool IsDrillUpButtonVisible
        {
            get { return false; }
        }
        public override bool IsDrillUpButtonEnabled
        {
            get { return false; }
        }
        public override bool IsMultiSelectButtonVisible
        {
            get { return false; }
        }
        public override bool IsSetMasterFilterEnabled
        {
            get
            {
                return true;
            }
        }
        public override bool CanClearMasterFilter
        {
            get { return ItemState.MasterFilterValues.Count == 1; }
        }
        protected override bool ShouldRequestSingleFilterDefaultValues
        {
            get { return true; }
        }
        public SingleMasterFilterInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName, string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer)
            : base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer)
        {
        }
        public override void ProcessMouseClick(List<object[]> values)
        {
            SetSingleMasterFilter(values[0]);
        }
        public override void ProcessMouseDoubleClick(object value)
        {
            // With no drill-down in this behavior, a double-click selects the clicked row, just as
            // a click does.
            SetSingleMasterFilter((object[])value);
        }
        public override void OnDataLoaded(MultiDimensionalData mDData)
        {
            // Unlike the drill-down variant, the base data handling is not called; only the
            // default single filter is applied.
            SetDefaultSingleMasterFilter(mDData);
        }
        public override void SetMasterFilter(List<object[]> values)
        {
            SetSingleMasterFilter(values[0]);
        }
        public override IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            if (axisPoint == null)
                return null;
            return axisPoint.RootPath.Select(ap => ap.UniqueValue).ToArray();
        }
        /// <summary>
        /// Restores the default selection from the client's data, with the same rules as the
        /// drill-down single behavior: no default means no change, an equal selection is left
        /// alone, and otherwise the values are cleared and then set.
        /// </summary>
        public override void ClearMasterFilter()
        {
            object[] defaultMasterFilterValues = GetDefaultMasterFilterValues(InteractivityClient.MultiDimensionalData);
            if (defaultMasterFilterValues != null)
            {
                List<object[]> masterFilterValues = new List<object[]>() { defaultMasterFilterValues };
                if (!ItemState.MasterFilterValues.IsMasterFilterValuesEquals(masterFilterValues))
                {
                    ClearMasterFilterValues();
                    SetMasterFilterValues(masterFilterValues);
                }
            }
        }
        protected override IEnumerable<DashboardDataRow> GetDefaultSelection(IEnumerable<DashboardDataRow> filterValues) {
            // Picks the first row as the default, or no rows when the input is empty.
            return filterValues.Count() > 0 ? new DashboardDataRow[] { (DashboardDataRow)filterValues.ToArray()[0] } : new DashboardDataRow[0];
        }
    }
}
