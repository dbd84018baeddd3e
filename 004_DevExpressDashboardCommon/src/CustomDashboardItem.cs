/*
 * Implements a data-bound dashboard item whose data binding is a list of slice tables, each with
 * its own dimensions and measures, plus separate lists of interactivity target dimensions and of
 * coloring dimensions and measures. The constructor's event handler turns changes to the slice
 * table collection into sets of added and removed data items for OnDataItemsChanged. Metadata, the
 * data description, axes and the data query are built by flattening the slice tables. When
 * drill-down is on, GetSliceTableDimensions hides interactivity targets below the current
 * drill-down level. SaveToXml and LoadFromXmlInternal handle the same members in the same order,
 * and OnEndLoading then resolves the loaded dimension and measure collections against
 * DataItemRepository.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// The attribute registers the item under its type key. CustomItemType below is a separate
    /// free-form string that is stored inside the item's element.
    /// </summary>
    [DashboardItemType("CUSTOMITEM")]
    public class CustomDashboardItem : DataDashboardItem {
        #region Serialization
        /// <summary>
        /// Name of the child element that LoadFromXmlInternal stores in customMetadata and
        /// SaveToXml writes back.
        /// </summary>
        public const string XmlCustomMetadata = "CustomMetadata";
        const string XmlCustomItemType = "CustomItemType";
        const string XmlInteractivityTargets = "InteractivityTargets";
        const string XmlColoringDimensions = "ColoringDimensions";
        const string XmlColoringMeasures = "ColoringMeasures";
        #endregion

        /// <summary>
        /// Used both as the property's DefaultValue and as the default passed to XmlHelper.Save, so
        /// these two must stay equal.
        /// </summary>
        const string DefaultCustomItemType = "CustomItem";

        /// <summary>
        /// Read-only so that the CollectionChanged subscription made in the constructor stays
        /// attached for the item's whole life.
        /// </summary>
        readonly SliceTableCollection sliceTables = new SliceTableCollection();
        /// <summary>
        /// Serves as the selection dimension list, feeds ColoringDimensions and decides which
        /// dimensions drill-down hides.
        /// </summary>
        readonly DimensionCollection interactivityTargets = new DimensionCollection();
        readonly DimensionCollection coloringDimensions = new DimensionCollection();
        readonly MeasureCollection coloringMeasures = new MeasureCollection();

        /// <summary>
        /// Raw XML kept as loaded, or null when the element was missing. It is written back as a
        /// copy, so the stored element never becomes attached to the output document.
        /// </summary>
        XElement customMetadata;

        string customItemType = DefaultCustomItemType;

        [DefaultValue(DefaultCustomItemType), Category("General"), Description("Specifies the item type.")]
        [Localizable(false)]
        public string CustomItemType {
            get {
                return customItemType;
            }
            set {
                if(CustomItemType != value) {
                    this.customItemType = value;
                }
            }
        }
        /// <summary>
        /// Measures are colored by hue only when the coloring options select Hue mode.
        /// </summary>
        internal override bool ColorMeasuresByHue { get { return ColoringOptions.MeasuresColoringMode == ColoringMode.Hue; } }
        protected internal override string CaptionPrefix {
            get { return "Custom"; }
        }

        [Category("Interactivity"), Description("For internal use"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public DashboardItemInteractivityOptions InteractivityOptions {
            // The 'as' cast returns null if the base options are of another type.
            // CreateInteractivityOptions creates the expected type, and the drill-down and master
            // filter properties below depend on that.
            get { return InteractivityOptionsBase as DashboardItemInteractivityOptions; }
        }
        protected internal override bool IsDrillDownEnabled {
            get { return InteractivityOptions.IsDrillDownEnabled; }
            set { InteractivityOptions.IsDrillDownEnabled = value; }
        }
        protected internal override DashboardItemMasterFilterMode MasterFilterMode {
            get { return InteractivityOptions.MasterFilterMode; }
            set { InteractivityOptions.MasterFilterMode = value; }
        }
        protected internal override bool HasDataItems {
            // An item that has data items only inside its slice tables still counts as having
            // data.
            get { return base.HasDataItems || this.SliceTables.HasDataItems; }
        }

        protected internal override IList<Dimension> SelectionDimensionList {
            get { return InteractivityTargets; }
        }

        [Category("Data"), Description("For internal use"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("DevExpress.DashboardWin.Design.DashboardItemColorSchemeEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public ColorScheme ColorScheme {
            get { return this.ColorSchemeContainer.Scheme; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Data"), System.ComponentModel.TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"), Description("For internal use")]
        public DashboardItemColoringOptions ColoringOptions {
            get { return ColoringOptionsBase; }
        }
        protected internal override bool CanColorByDimensions {
            // Dimension coloring is offered only once at least one coloring dimension is
            // configured.
            get { return coloringDimensions.Count > 0; }
        }
        protected internal override bool CanColorByMeasures {
            get { return coloringMeasures.Count > 0; }
        }
        /// <summary>
        /// With drill-down on, interactivity targets are requested with the first argument true,
        /// and the remaining coloring dimensions with false. Duplicates by definition then keep
        /// their first occurrence, so a target wins. Example: targets [Country, City] and coloring
        /// [Country, Category] give [Country, City, Category].
        /// </summary>
        protected internal override Dimension[] ColoringDimensions {
            get {
                if(IsDrillDownEnabled) {
                    IEnumerable<Dimension> sliceDimensions = GetColoringDimensions(true, interactivityTargets);
                    IEnumerable<Dimension> byDefinitionDimensions = GetColoringDimensions(false, coloringDimensions.Where(dim => !interactivityTargets.Contains(dim)));
                    return sliceDimensions.Union(byDefinitionDimensions).GroupBy(dim => dim.GetDimensionDefinition()).Select(group => group.First()).ToArray();
                }
                return GetColoringDimensions(false, coloringDimensions);
            }
        }
        protected override Measure[][] GetColoringMeasuresInternal() {
            // Each measure becomes its own one-element group, so [A, B] becomes [[A], [B]].
            return coloringMeasures.Select(value => new Measure[] { value }).ToArray();
        }
        protected internal override Dictionary<string, string> ColorMeasureDescriptorsInfo {
            get {
                // Keyed by measure definition text. When two measures share a definition, the
                // first measure's display name is kept and the later one is skipped.
                Dictionary<string, string> descriptors = new Dictionary<string, string>();
                foreach(Measure measure in coloringMeasures) {
                    string name = DataItemDefinitionDisplayTextProvider.GetMeasureDefinitionString(measure.GetMeasureDefinition());
                    if(!descriptors.ContainsKey(name))
                        descriptors.Add(name, measure.DisplayName);
                }
                return descriptors;
            }
        }
        /// <summary>
        /// The axis name is ignored, because the item has the single Default axis built in GetAxes.
        /// </summary>
        protected override Dictionary<string, int> GetColorDimensionsByAxis(string axisName, IList<DimensionDefinition> actualColorDimensionDefinitions) {
            return FilterColorDimensions(coloringDimensions, actualColorDimensionDefinitions);
        }
        protected override Dictionary<string, Dictionary<string, int>> GetColorDimensionsByAxes(List<DimensionDefinition> dimensionDefinitions) {
            Dictionary<string, Dictionary<string, int>> dic = new Dictionary<string, Dictionary<string, int>>();
            // The key must match the Default axis name used in GetAxes and GetMetadataInternal.
            dic.Add("Default", FilterColorDimensions(coloringDimensions, dimensionDefinitions));
            return dic;
        }

        protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions {
            get { return new DataDashboardItemDescription[0]; }
        }

        [Category("Data"), Description("For internal use"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public SliceTableCollection SliceTables {
            get { return sliceTables; }
        }

        [Category("Data"), Description("For internal use"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public DimensionCollection InteractivityTargets {
            get { return interactivityTargets; }
        }

        public CustomDashboardItem() {
            // Every slice table added or removed through the collection goes through
            // OnSliceTablesCollectionChanged, which links or unlinks it.
            sliceTables.CollectionChanged += (sender, e) => OnSliceTablesCollectionChanged(e.AddedItems, e.RemovedItems);
        }
        /// <summary>
        /// Passes the given data items straight to the base change notification without filtering.
        /// </summary>
        internal void OnSliceTableDataItemsCollectionChanged(IEnumerable<DataItem> added, IEnumerable<DataItem> removed) {
            OnDataItemsChanged(added, removed);
        }

        /// <summary>
        /// HashSets remove items that repeat across tables. Added items already in the repository
        /// are skipped, while every item of a removed table is reported as removed.
        /// </summary>
        void OnSliceTablesCollectionChanged(IEnumerable<SliceTable> addedSliceTables, IEnumerable<SliceTable> removedSliceTables) {
            HashSet<DataItem> addedDataItems = new HashSet<DataItem>();
            HashSet<DataItem> removedDataItems = new HashSet<DataItem>();
            foreach(var table in addedSliceTables) {
                // Back-reference from the table to its owning item; it is cleared again when the
                // table is removed.
                table.DashboardItem = this;
                table.Dimensions.ForEach(d => { if(!DataItemRepository.Contains(d)) addedDataItems.Add(d); });
                table.Measures.ForEach(m => { if(!DataItemRepository.Contains(m)) addedDataItems.Add(m); });
            }
            foreach(var table in removedSliceTables) {
                table.DashboardItem = null;
                table.Dimensions.ForEach(d => removedDataItems.Add(d));
                table.Measures.ForEach(m => removedDataItems.Add(m));
            }
            OnDataItemsChanged(addedDataItems, removedDataItems);
        }
        protected override FilterableDashboardItemInteractivityOptions CreateInteractivityOptions() {
            return new DashboardItemInteractivityOptions(false);
        }
        protected override void GetMetadataInternal(MetadataBuilder builder) {
            base.GetMetadataInternal(builder);
            // The drill-down cut runs once over the concatenation of all tables' dimensions.
            // GetAxes and CreateDataQueryInternal instead cut each table separately.
            IEnumerable<Dimension> visibleDimensions = GetSliceTableDimensions(SliceTables.SelectMany(table => table.Dimensions).ToList(), true);
            builder.SetColumnHierarchyDimensions("Default", visibleDimensions);
            foreach(Measure measure in SliceTables.SelectMany(st => st.Measures))
                builder.AddMeasure(measure);
            builder.AddColorMeasureDescriptors(this);
        }
        /// <summary>
        /// Flattens the tables: measures and dimensions from every table go into one description,
        /// so table boundaries are lost.
        /// </summary>
        protected override void ConfigureDashboardItemDataDescription(DashboardItemDataDescription description) {
            base.ConfigureDashboardItemDataDescription(description);
            foreach(SliceTable table in this.SliceTables) {
                foreach(Measure measure in table.Measures)
                    description.AddMeasure(measure);
                foreach(Dimension dimension in table.Dimensions)
                    description.AddMainDimension(dimension);
            }
            // Format rules are optional, hence the null check.
            if(this.FormatRulesInternal != null) {
                foreach(DashboardItemFormatRule formatRule in this.FormatRulesInternal)
                    description.AddFormatRule(formatRule);
            }
        }
        /// <summary>
        /// The reverse of the flattening: every main dimension and measure from the description
        /// goes into one new slice table, which is appended to any tables that already exist.
        /// </summary>
        internal override void AssignDashboardItemDataDescriptionCore(DashboardItemDataDescription description) {
            base.AssignDashboardItemDataDescriptionCore(description);
            SliceTable table = new SliceTable();
            table.Dimensions.AddRange(description.MainDimensions);
            table.Measures.AddRange(description.Measures);
            SliceTables.Add(table);
        }

        protected internal override string[] GetSelectionDataMemberDisplayNames() {
            IList<Dimension> selDimensions = SelectionDimensionList;
            if(selDimensions.Count > 0) {
                // With drill-down on, only the current drill-down dimension is reported, or
                // nothing when there is none. Otherwise every target's display name is returned in
                // order.
                if(IsDrillDownEnabled) {
                    Dimension dimension = CurrentDrillDownDimension;
                    return dimension == null ? new string[0] : new string[] { dimension.DisplayName };
                }
                List<string> names = new List<string>();
                for(int i = 0; i < selDimensions.Count; i++) {
                    names.Add(selDimensions[i].DisplayName);
                }
                return names.ToArray();
            }
            return new string[0];
        }
        protected internal override DashboardItemViewModel CreateViewModel() {
            return new CustomDashboardItemViewModel(this);
        }
        /// <summary>
        /// The write order matches LoadFromXmlInternal: type string, slice tables, the three named
        /// collections, custom metadata, color scheme.
        /// </summary>
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            XmlHelper.Save(element, XmlCustomItemType, CustomItemType, DefaultCustomItemType);
            sliceTables.SaveToXml(element);
            interactivityTargets.SaveToXml(element, XmlInteractivityTargets, "Dimension");
            coloringDimensions.SaveToXml(element, XmlColoringDimensions, "Dimension");
            coloringMeasures.SaveToXml(element, XmlColoringMeasures, "Measure");
            if(customMetadata != null) element.Add(new XElement(customMetadata));
            this.ColorScheme.SaveToXml(element);
        }
        protected internal override void LoadFromXmlInternal(XElement element) {
            base.LoadFromXmlInternal(element);
            XmlHelper.Load<string>(element, XmlCustomItemType, x => customItemType = x);
            sliceTables.LoadFromXml(element);
            interactivityTargets.LoadFromXml(element, XmlInteractivityTargets, "Dimension");
            coloringDimensions.LoadFromXml(element, XmlColoringDimensions, "Dimension");
            coloringMeasures.LoadFromXml(element, XmlColoringMeasures, "Measure");
            // Element() returns null when the child is absent, which clears any metadata left from
            // an earlier load.
            customMetadata = element.Element(XmlCustomMetadata);
            this.ColorScheme.LoadFromXml(element);
        }
        /// <summary>
        /// The loaded collections hold only references until they are resolved against the
        /// repository here, so this must run after LoadFromXmlInternal.
        /// </summary>
        protected override void OnEndLoading() {
            base.OnEndLoading();
            sliceTables.OnEndLoading();
            interactivityTargets.OnEndLoading(DataItemRepository, null);
            coloringDimensions.OnEndLoading(DataItemRepository, null);
            coloringMeasures.OnEndLoading(DataItemRepository, null);
            if(FormatRulesInternal != null) FormatRulesInternal.OnEndLoading();
        }
        protected override IEnumerable<Measure> GetQueryVisibleMeasures() {
            // Measures from all slice tables are visible to the query.
            return SliceTables.SelectMany(st => st.Measures);
        }
        protected override DimensionAxis[] GetAxes(Measure measure, bool visibleOnly) {
            // One Default axis of Multiple type. The dimension sequence is lazy, so it reflects
            // the tables and the drill-down state at the moment it is enumerated.
            return new DimensionAxis[] { new DimensionAxis() {
                Name = "Default",
                Dimensions = SliceTables.SelectMany(st => GetSliceTableDimensions(st.Dimensions, visibleOnly)),
                Type = DashboardCommon.Native.AxisType.Multiple
            } };
        }
        /// <summary>
        /// Each table becomes its own slice: its visible dimensions, with its measures plus
        /// HiddenMeasures. The visible dimensions of all tables together form the first axis, and
        /// the second axis is empty.
        /// </summary>
        protected override void CreateDataQueryInternal(SliceDataQueryBuilder queryBuilder) {
            var visibleDimensions = new List<Dimension>();
            foreach(SliceTable sliceTable in SliceTables) {
                var dimensions = GetSliceTableDimensions(sliceTable.Dimensions, true);
                visibleDimensions.AddRange(dimensions);
                queryBuilder.AddSlice(dimensions, sliceTable.Measures.Concat<Measure>(HiddenMeasures));
            }
            queryBuilder.SetAxes(visibleDimensions, new Dimension[0]);
        }
        /// <summary>
        /// A window definition exists only for Axis1; every other mode yields null.
        /// </summary>
        protected override MeasureCalculationWindowDefinition CreateWindowDefinition(WindowDefinitionMode mode) {
            if(mode == WindowDefinitionMode.Axis1)
                return new CustomItemWindowDefinition() { DefinitionModeInternal = WindowDefinitionMode.Axis1 };
            return null;
        }

        /// <summary>
        /// With visibleOnly and drill-down on, the list keeps everything up to and including the
        /// current drill-down dimension, then drops interactivity targets after it. Example:
        /// [Country, City, Category], targets [Country, City], drill at Country (index 0) gives
        /// [Country, Category]. If the drill-down dimension is not in the list, the index is -1 and
        /// the list is returned unchanged.
        /// </summary>
        IEnumerable<Dimension> GetSliceTableDimensions(IEnumerable<Dimension> dimensions, bool visibleOnly) {
            if(visibleOnly && IsDrillDownEnabled) {
                int drillDownIndex = EnumerableHelper.IndexOf(dimensions, CurrentDrillDownDimension);
                if(drillDownIndex >= 0)
                    dimensions = dimensions.Take(drillDownIndex + 1)
                        .Concat(dimensions.Skip(drillDownIndex + 1).Where(d => !InteractivityTargets.Contains(d)));
            }
            return dimensions;
        }
    }
}
