/*
 * Defines the shared contract for dashboard item interactivity controllers: button visibility and
 * capability flags, filter and drill-down commands, and the public events that listeners subscribe
 * to. Nearly every member is a virtual that does nothing or returns false, null or an empty
 * collection, so a subclass overrides only what it supports. Subclasses forward their internal
 * events through the protected Raise methods. The selection that MasterFilterSet and
 * GetCurrentSelection carry is built from the item's selection column names, with one row per
 * filter value array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.Printing;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils.Serializing;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraMap;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UI.PivotGrid.Controls;
using DevExpress.PivotGrid;
using DevExpress.XtraTreeMap;
using DevExpress.XtraCharts;
using System.Text;
namespace DevExpress.DashboardCommon.Native
{
    public abstract class InteractivityControllerBase
    {
        readonly IInteractivityClient interactivityClient;
        readonly DashboardItemMasterFilterMode masterFilterMode;
        public virtual bool IsMultiSelectButtonVisible
        {
            get { return false; }
        }
        public virtual bool IsClearMasterFilterButtonVisible
        {
            get { return false; }
        }
        public virtual bool IsDrillUpButtonVisible
        {
            get { return false; }
        }
        public virtual bool IsSelectElementButtonVisible
        {
            get { return false; }
        }
        public virtual bool IsClearMasterFilterButtonEnabled {
            get { return false; }
        }
        public virtual bool IsDrillUpButtonEnabled
        {
            get { return false; }
        }
        public virtual bool IsInteractivityEnabled
        {
            get { return false; }
        }
        /// <summary>
        /// Highlighting follows interactivity unless a subclass overrides this property.
        /// </summary>
        public virtual bool IsHighlightEnabled
        {
            get { return IsInteractivityEnabled; }
        }
        public virtual bool CanPerformDrillDown
        {
            get { return false; }
        }
        public virtual bool CanPerformDrillUp
        {
            get { return false; }
        }
        public virtual bool CanSetMasterFilter
        {
            get { return false; }
        }
        public virtual bool CanClearMasterFilter
        {
            get { return false; }
        }
        public virtual DashboardItemMasterFilterMode MasterFilterMode
        {
            get { return masterFilterMode; }
        }
        public virtual bool IsMultiSelectMode
        {
            get { return false; }
        }
        public virtual bool UseNeutralFilterMode
        {
            get; set;
        }
        protected IInteractivityClient InteractivityClient
        {
            get { return interactivityClient; }
        }
        /// <summary>
        /// Null by default, but GetCurrentSelection and RaiseMasterFilterSet pass it on to
        /// CreateSelectionDataSet, which calls a method on it; subclasses that use either of them
        /// must return an item.
        /// </summary>
        protected virtual DataDashboardItem DashboardItem { get { return null; } }
        public abstract DashboardItemState ItemState { get; set; }
        /// <summary>
        /// Returns true when some filter value array has no matching axis point on some axis,
        /// meaning the filter should be ignored. It returns false when every value is found on
        /// every axis, or when either input is empty. The break leaves only the inner loop, so the
        /// remaining axes are still checked, though a true result cannot change back. Example: with
        /// axes [A, B] and values [[x]], if x is found on A but not on B, the result is true.
        /// </summary>
        public static bool ValidateMasterFilterValues(string[] interactivityAxis, List<object[]> masterFilterValues, MultiDimensionalData mDData)
        {
            bool ignoreMasterFilter = false;
            foreach (string axis in interactivityAxis)
                foreach (object[] masterFilterValue in masterFilterValues)
                {
                    AxisPoint axisPoint = mDData.GetAxisPointByUniqueValues(axis, masterFilterValue);
                    if (axisPoint == null)
                    {
                        ignoreMasterFilter = true;
                        break;
                    }
                }
            return ignoreMasterFilter;
        }
        public event EventHandler<DrillDownPerformedEventArgs> DrillDownPerformed;
        public event EventHandler<MasterFilterSetEventArgs> MasterFilterSet;
        public event EventHandler MasterFilterCleared;
        public event EventHandler<MasterFilterDefaultValueBackCompatibilityEventArgs> SingleFilterDefaultValue;
        public event EventHandler<MasterFilterDefaultValuesEventArgs> MasterFilterDefaultValues;
        protected InteractivityControllerBase(DashboardItemMasterFilterMode masterFilterMode, IInteractivityClient interactivityClient)
        {
            this.masterFilterMode = masterFilterMode;
            this.interactivityClient = interactivityClient;
        }
        public virtual void OnDataLoaded(MultiDimensionalData mDData)
        {
        }
        /// <summary>
        /// Clearing goes through the virtual ClearMasterFilterValues, so overriding that method
        /// also changes what this method does.
        /// </summary>
        public virtual void ClearMasterFilter()
        {
            ClearMasterFilterValues();
        }
        public virtual void ClearMasterFilterValues()
        {
        }
        public virtual List<object[]> GetCurrentMasterFilterValues()
        {
            return new List<object[]>();
        }
        public virtual string[] GetDimensionIds()
        {
            return null;
        }
        public virtual void MultiSelect()
        {
        }
        public virtual void DrillUp()
        {
        }
        public virtual void DrillDown(object value)
        {
        }
        public virtual void SetMasterFilter(List<object[]> values)
        {
        }
        public virtual void SelectElement(int elementIndex)
        {
        }
        public virtual void ProcessMouseClick(List<object[]> values)
        {
        }
        public virtual void ProcessMouseDoubleClick(object value)
        {
        }
        public virtual IList<DimensionFilterValues> GetMasterFilterValues()
        {
            return new List<DimensionFilterValues>();
        }
        public virtual Dictionary<string, IList> GetDrillDownState()
        {
            return new Dictionary<string, IList>();
        }
        public virtual void Assign(InteractivityControllerBase controller)
        {
        }
        /// <summary>
        /// Builds a caption suffix from the drill-down path: the subclass fills in the filter
        /// values, and the first value of each non-empty entry is appended as " - value". If the
        /// entries' first values are 2019 and Q1, the text is " - 2019 - Q1". Null or empty
        /// drill-down values give null rather than an empty string.
        /// </summary>
        public string GetDrillDownText()
        {
            List<object> drillDownValues = ItemState.DrillDownValues;
            if ((drillDownValues != null) && (drillDownValues.Count > 0))
            {
                List<DimensionFilterValues> filterValues = new List<DimensionFilterValues>();
                FillDrillDownFilterValues(filterValues, drillDownValues);
                StringBuilder sb = new StringBuilder();
                foreach (DimensionFilterValues dimValues in filterValues)
                {
                    // Entries with no values are skipped instead of adding an empty separator.
                    if (dimValues.Values.Count > 0)
                        sb.AppendFormat(" - {0}", dimValues.Values[0].Value);
                }
                return sb.ToString();
            }
            return null;
        }
        protected virtual void FillDrillDownFilterValues(List<DimensionFilterValues> filterValues, List<object> drillDownValues)
        { }
        public virtual IList GetActualDimensionValues(AxisPoint axisPoint)
        {
            return null;
        }
        public virtual DashboardDataSet GetCurrentSelection()
        {
            // Null when there is no item state; otherwise a data set with one row per master
            // filter value array.
            return ItemState != null ? CreateSelectionValues(DashboardItem, ItemState.MasterFilterValues) : null;
        }
        public virtual IMasterFilterParameters GetMasterFilterParameters()
        {
            return null;
        }
        public virtual IDrillDownController GetDrillDownController()
        {
            return null;
        }
        public virtual IDrillDownParameters GetDrillDownParameters()
        {
            return null;
        }
        public virtual void ValidateInteractivity()
        {
        }
        protected void RaiseDrillDownPerformed(object sender, DrillDownPerformedEventArgs e)
        {
            // Forwards the original sender and arguments unchanged.
            if (DrillDownPerformed != null)
                DrillDownPerformed(sender, e);
        }
        protected void RaiseMasterFilterCleared(object sender, EventArgs args)
        {
            // Keeps the original sender but raises a fresh EventArgs, so any details in the
            // incoming arguments are dropped.
            if (MasterFilterCleared != null)
                MasterFilterCleared(sender, new EventArgs());
        }
        protected void RaiseMasterFilterSet(MasterFilterValuesEventArgs args) 
        {
            // The arguments are built before the subscriber check, so CreateSelectionValues and
            // GetRange run even when no one is listening; the controller, not the original sender,
            // is passed as the sender.
            MasterFilterSetEventArgs masterFilterSetEventArgs = new MasterFilterSetEventArgs(ItemState.ItemName, CreateSelectionValues(DashboardItem, args.SelectedValues), GetRange());
            if (MasterFilterSet != null)
                MasterFilterSet(this, masterFilterSetEventArgs);
        }

        protected void RaiseMasterFilterDefaultValues(object sender, MasterFilterDefaultValuesEventArgs args)
        {
            if(MasterFilterDefaultValues != null)
                MasterFilterDefaultValues(sender, args);
        }

        protected void RaiseSingleFilterDefaultValue(object sender, MasterFilterDefaultValueBackCompatibilityEventArgs args)
        {
            if(SingleFilterDefaultValue != null)
                SingleFilterDefaultValue(sender, args);
        }

        protected virtual DashboardDataSet CreateSelectionValues(DataDashboardItem dashboardItem, List<object[]> values)
        {
            return CreateSelectionDataSet(dashboardItem, values);
        }
        /// <summary>
        /// Column names come from the item's selection data member display names, and each value
        /// array becomes one row, in list order; an empty list gives a data set with columns but no
        /// rows.
        /// </summary>
        public static DashboardDataSet CreateSelectionDataSet(DataDashboardItem dashboardItem, List<object[]> values)
        {
            DashboardDataSetInternal dataSet = new DashboardDataSetInternal(dashboardItem.GetSelectionDataMemberDisplayNames());
            foreach (object[] valueCollection in values)
                dataSet.AddRow(new DashboardDataRowInternal(dataSet, valueCollection));
            return new DashboardDataSet(dataSet);
        }
        /// <summary>
        /// No range selection by default; a subclass may supply one for the MasterFilterSet
        /// arguments.
        /// </summary>
        protected virtual RangeFilterSelection GetRange()
        {
            return null;
        }
    }
}
