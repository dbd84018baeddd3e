// Own type of DashboardCommon, missing from the fragment: base of the data-bound items: data source, hidden data items, interactivity and colouring options, and the virtual members its subclasses override or call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem : DashboardItem, IChangeService {
		/// <summary>
		/// The hidden dimensions and measures are the base set of DataItems, HasDataItems and
		/// IsDataItemValid, and hidden measures are also part of QueryMeasures.
		/// </summary>
		readonly DimensionCollection hiddenDimensions = new DimensionCollection();
		readonly MeasureCollection hiddenMeasures = new MeasureCollection();
		readonly DashboardItemColoringOptions coloringOptions = new DashboardItemColoringOptions();
		/// <summary>
		/// This field is created lazily through InteractivityOptionsBase.
		/// </summary>
		FilterableDashboardItemInteractivityOptions interactivityOptions;
		string dataSourceName;
		string dataMember;
		protected DataDashboardItem() { }
		/// <summary>
		/// Both setters compare with ordinal string inequality. They raise a ClientData change only
		/// when the value actually changes. Assigning the same string does nothing.
		/// </summary>
		public string DataSourceName { get { return dataSourceName; } set { if(dataSourceName != value) { dataSourceName = value; OnChanged(ChangeReason.ClientData); } } }
		public string DataMember { get { return dataMember; } set { if(dataMember != value) { dataMember = value; OnChanged(ChangeReason.ClientData); } } }
		public DimensionCollection HiddenDimensions { get { return hiddenDimensions; } }
		public MeasureCollection HiddenMeasures { get { return hiddenMeasures; } }
		public DashboardItemColoringOptions ColoringOptions { get { return coloringOptions; } }
		/// <summary>
		/// This returns the same instance as ColoringOptions.
		/// </summary>
		protected DashboardItemColoringOptions ColoringOptionsBase { get { return coloringOptions; } }
		/// <summary>
		/// On first access the options are created through the virtual CreateInteractivityOptions,
		/// so a subclass override decides the type. The same instance is returned from then on.
		/// </summary>
		protected FilterableDashboardItemInteractivityOptions InteractivityOptionsBase {
			get {
				if(interactivityOptions == null)
					interactivityOptions = CreateInteractivityOptions();
				return interactivityOptions;
			}
		}
		/// <summary>
		/// Change requests from data items come through here into OnChanged. OnChanged drops them
		/// while the LockChanging count is above zero.
		/// </summary>
		void IChangeService.OnChanged(ChangedEventArgs e) { OnChanged(e); }
		protected virtual FilterableDashboardItemInteractivityOptions CreateInteractivityOptions() { return new FilterableDashboardItemInteractivityOptions(false); }
		protected abstract IEnumerable<DataDashboardItemDescription> ItemDescriptions { get; }
		/// <summary>
		/// In the base the setter is a no-op and the getter stays false. A subclass must override
		/// both for drill-down to take effect in CurrentDrillDownDimension and
		/// GetColoringDimensions.
		/// </summary>
		protected internal virtual bool IsDrillDownEnabled { get { return false; } set { } }
		protected internal virtual DashboardItemMasterFilterMode MasterFilterMode { get { return DashboardItemMasterFilterMode.None; } set { } }
		/// <summary>
		/// The base returns a new empty array on each call. Callers therefore get no drill-down
		/// level and an empty id list from GetDimensionIds.
		/// </summary>
		protected internal virtual IList<Dimension> SelectionDimensionList { get { return new Dimension[0]; } }
		protected internal virtual IElementContainer ElementContainer { get { return null; } }
		/// <summary>
		/// In the base only hidden data items count, so an item with none returns false.
		/// </summary>
		protected internal virtual bool HasDataItems { get { return hiddenDimensions.Count > 0 || hiddenMeasures.Count > 0; } }
		protected internal virtual bool CanColorByMeasures { get { return false; } }
		protected internal virtual bool CanColorByDimensions { get { return false; } }
		internal virtual bool IsGroupChildValuesSupported { get { return false; } }
		/// <summary>
		/// This default and the ones below return new empty collections on every call, so a caller
		/// mutating one result affects no other caller.
		/// </summary>
		protected internal virtual Dimension[] ColoringDimensions { get { return new Dimension[0]; } }
		protected internal virtual Dictionary<string, string> ColorMeasureDescriptorsInfo { get { return new Dictionary<string, string>(); } }
		internal virtual bool ColorMeasuresByHue { get { return CanColorByMeasures; } }
		protected virtual Measure[][] GetColoringMeasuresInternal() { return new Measure[0][]; }
		protected virtual DimensionAxis[] GetAxes(Measure measure, bool visibleOnly) { return new DimensionAxis[0]; }
		protected internal virtual IDictionary<string, IEnumerable<string[]>> GetNamedSlices() { return new Dictionary<string, IEnumerable<string[]>>(); }
		protected virtual Dictionary<string, int> GetColorDimensionsByAxis(string axisName, IList<DimensionDefinition> actualColorDimensionDefinitions) { return new Dictionary<string, int>(); }
		protected virtual Dictionary<string, Dictionary<string, int>> GetColorDimensionsByAxes(List<DimensionDefinition> dimensionDefinitions) { return new Dictionary<string, Dictionary<string, int>>(); }
		protected internal virtual void PrepareState(DashboardItemStateInternal state) { }
		protected internal virtual void SetState(DashboardItemStateInternal state) { }
		protected virtual void OnEndLoading() { }
		protected virtual void GetMetadataInternal(MetadataBuilder builder) { }
		protected virtual void CreateDataQueryInternal(SliceDataQueryBuilder queryBuilder) { }
		protected internal virtual string[] GetSelectionDataMemberDisplayNames() { return SelectionDimensionList.Select(d => d.DisplayName).ToArray(); }
		protected internal virtual bool IsSortingByMeasureEnabled(Dimension dimension, DashboardItemViewModel model) { return true; }
		protected virtual void ConfigureDashboardItemDataDescription(DashboardItemDataDescription description) { }
		internal virtual void AssignDashboardItemDataDescriptionCore(DashboardItemDataDescription description) { }
		protected internal virtual bool IsSortingEnabled(Dimension dimension) { return true; }
		/// <summary>
		/// By default sort-mode editing follows IsSortingEnabled. Overriding IsSortingEnabled
		/// therefore changes both.
		/// </summary>
		protected internal virtual bool CanSpecifySortMode(Dimension dimension) { return IsSortingEnabled(dimension); }
		protected internal virtual bool CanSpecifyTopNOptions(Dimension dimension) { return true; }
		protected internal virtual bool CanGroupChildValues(Dimension dimension) { return IsGroupChildValuesSupported; }
		/// <summary>
		/// The chain runs IsGroupChildValuesEnabled, then CanGroupChildValues, then
		/// IsGroupChildValuesSupported, which is false in the base. Overriding that last property
		/// enables grouping for every dimension unless a higher link is overridden.
		/// </summary>
		protected internal virtual bool IsGroupChildValuesEnabled(Dimension dimension) { return CanGroupChildValues(dimension); }
		/// <summary>
		/// This is true only when the item can colour by dimensions and the dimensions colouring
		/// mode is not None. GetColoringDimensions and the IDataItemContext answer both rely on it.
		/// </summary>
		protected virtual bool ColorDimension(Dimension dimension) { return CanColorByDimensions && coloringOptions.DimensionsColoringMode != ColoringMode.None; }
		protected virtual IEnumerable<Measure> GetQueryVisibleMeasures() { return new Measure[0]; }
		protected virtual Measure SortByMeasure(Dimension dimension) { return null; }
		protected virtual SummaryTypeInfo GetSummaryTypeInfo(Measure measure) { return SummaryTypeInfo.Number; }
		protected virtual DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension) { return DimensionGroupIntervalInfo.Default; }
		protected virtual void FillEditNameDescriptions(IList<EditNameDescription> descriptions) { }
		internal virtual bool IsCalculationSupported() { return true; }
		/// <summary>
		/// The `as` casts give null for the other kind, so a Dimension is looked up only among
		/// hidden dimensions and a Measure only among hidden measures.
		/// </summary>
		protected virtual bool IsDataItemValid(DataItem d) { return d != null && (hiddenDimensions.Contains(d as Dimension) || hiddenMeasures.Contains(d as Measure)); }
		protected virtual MeasureCalculationWindowDefinition CreateWindowDefinition(WindowDefinitionMode mode) { return null; }
		/// <summary>
		/// The added and removed lists are not inspected. Any change is reported as a ClientData
		/// change.
		/// </summary>
		protected void OnDataItemsChanged(IEnumerable<DataItem> added, IEnumerable<DataItem> removed) { OnChanged(ChangeReason.ClientData); }
	}
}
