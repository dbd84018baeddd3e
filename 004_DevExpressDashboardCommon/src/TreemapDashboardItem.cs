/*
 * Defines a treemap dashboard item whose tiles are sized by the measures in Values and split into
 * nested groups by the dimensions in Arguments. Property setters raise a view change only on a
 * real change. SaveToXml writes only the non-default layout and content settings, and
 * LoadFromXmlInternal reads them straight into the fields before OnEndLoading binds both
 * collections to the data item repository. CreateDataQueryInternal, GetMetadataInternal and
 * CreateViewModel all work from the same prefix of Arguments, which ends at the current drill-down
 * level. A TreemapLayerElementContainer sees Values read-only and holds the active element index;
 * that index picks the sort measure and is carried through the item state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

using DevExpress.Utils;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.Xpo;
using DevExpress.DashboardCommon.Data;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraCharts.Native;
using DevExpress.Data;
using DevExpress.Data.Summary;
using DevExpress.XtraCharts;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// The class is its own IElementContainer; the explicit interface members below forward to the
    /// private elementContainer, fix the arrangement to Auto and ignore setter values.
    /// </summary>
    [DashboardItemType("TREEMAP")]
    public class TreemapDashboardItem : DataDashboardItem, IElementContainer {
        #region items
        /// <summary>
        /// Element names passed to the collection's SaveToXml and LoadFromXml, the plural one for
        /// the wrapper and the singular one for each entry.
        /// </summary>
        const string xmlValue = "Value";
        const string xmlValues = "Values";
        /// <summary>
        /// Readonly because the constructor subscribes to its CollectionChanged event and hands a
        /// read-only wrapper of it to elementContainer; a new instance would reach neither.
        /// </summary>
        readonly MeasureCollection values = new MeasureCollection();
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor)),
        Category(CategoryNames.Data),
        Description("Gets the collection of measures providing numeric values that are used to evaluate the size of Treemap tiles.")
        ]
        public MeasureCollection Values { get { 
            return values; 
        } }

        const string xmlArgument = "Argument";
        const string xmlArguments = "Arguments";
        /// <summary>
        /// Order matters: index 0 is the only argument ColorDimension accepts, the last one is the
        /// leaf level in GetGroupDataMembers, and drill-down uses a prefix of this list.
        /// </summary>
        readonly DimensionCollection arguments = new DimensionCollection();
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor)),
        Category(CategoryNames.Data),
        Description("Gets the collection of arguments whose values are used to divide the Treemap into tiles.")
        ]
        public DimensionCollection Arguments { get {
            return arguments; 
        } }

        const string xmlLayoutAlgorithm = "LayoutAlgorithm";
        /// <summary>
        /// The initial value equals DefaultLayoutAlgorithm, and SaveToXml compares against that
        /// constant, so the two must change together or saved files would gain or lose the
        /// attribute.
        /// </summary>
        DashboardTreemapLayoutAlgorithm layoutAlgorithm = DashboardTreemapLayoutAlgorithm.Squarified;
        const DashboardTreemapLayoutAlgorithm DefaultLayoutAlgorithm = DashboardTreemapLayoutAlgorithm.Squarified;
        [
        DefaultValue(DefaultLayoutAlgorithm),
        Category(CategoryNames.Layout),
        Description("Gets or sets a layout algorithm used to arrange tiles of a TreemapDashboardItem.")
        ]
        public DashboardTreemapLayoutAlgorithm LayoutAlgorithm {
            get { return layoutAlgorithm; }
            set {
                // Skipping equal values keeps OnChanged(View) from firing when nothing changed;
                // each layout and content setter below follows the same pattern.
                if (value != layoutAlgorithm) {
                    layoutAlgorithm = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }

        const string xmlLayoutDirection = "LayoutDirection";
        DashboardTreemapLayoutDirection layoutDirection = DashboardTreemapLayoutDirection.TopLeftToBottomRight;
        const DashboardTreemapLayoutDirection DefaultLayoutDirection = DashboardTreemapLayoutDirection.TopLeftToBottomRight;
        [
        DefaultValue(DefaultLayoutDirection),
        Category(CategoryNames.Layout),
        Description("Gets or sets a layout direction used to arrange tiles of TreemapDashboardItem.")
        ]
        public DashboardTreemapLayoutDirection LayoutDirection {
            get { return layoutDirection; }
            set {
                if (value != layoutDirection) {
                    layoutDirection = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }

        const string xmlTilesLabelContentType = "TilesLabelContentType";
        /// <summary>
        /// Tile labels default to the argument text and tile tooltips to argument and value; group
        /// labels and tooltips below use the same pair of defaults.
        /// </summary>
        TreemapValueType tilesLabelContentType = TreemapValueType.Argument;
        const TreemapValueType DefaultTilesLabelContentType = TreemapValueType.Argument;
        [
        DefaultValue(DefaultTilesLabelContentType),
        Category(CategoryNames.Format),
        Description("Gets or sets the type of values displayed within the Treemap tiles.")
        ]
        public TreemapValueType TilesLabelContentType {
            get { return tilesLabelContentType; }
            set {
                if (value != tilesLabelContentType) {
                    tilesLabelContentType = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }

        const string xmlTilesTooltipContentType = "TilesTooltipContentType";
        TreemapValueType tilesTooltipContentType = TreemapValueType.ArgumentAndValue;
        const TreemapValueType DefaultTilesTooltipContentType = TreemapValueType.ArgumentAndValue;
        [
        DefaultValue(DefaultTilesTooltipContentType),
        Category(CategoryNames.Format),
        Description("Gets or sets the type of values displayed within the Treemap tile tooltips.")
        ]
        public TreemapValueType TilesTooltipContentType {
            get { return tilesTooltipContentType; }
            set {
                if (value != tilesTooltipContentType) {
                    tilesTooltipContentType = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }

        const string xmlGroupsLabelContentType = "GroupsLabelContentType";
        TreemapValueType groupsLabelContentType = TreemapValueType.Argument;
        const TreemapValueType DefaultGroupsLabelContentType = TreemapValueType.Argument;
        [
        DefaultValue(DefaultGroupsLabelContentType),
        Category(CategoryNames.Format),
        Description("Gets or sets the type of values displayed within the Treemap group labels.")
        ]
        public TreemapValueType GroupsLabelContentType {
            get { return groupsLabelContentType; }
            set {
                if (value != groupsLabelContentType) {
                    groupsLabelContentType = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }

        const string xmlGroupsTooltipContentType = "GroupsTooltipContentType";
        TreemapValueType groupsTooltipContentType = TreemapValueType.ArgumentAndValue;
        const TreemapValueType DefaultGroupsTooltipContentType = TreemapValueType.ArgumentAndValue;
        [
        DefaultValue(DefaultGroupsTooltipContentType),
        Category(CategoryNames.Format),
        Description("Gets or sets the type of values displayed within the Treemap group tooltips.")
        ]
        public TreemapValueType GroupsTooltipContentType {
            get { return groupsTooltipContentType; }
            set {
                if (value != groupsTooltipContentType) {
                    groupsTooltipContentType = value;
                    OnChanged(ChangeReason.View, this);
                }
            }
        }
        
        [
        Category(CategoryNames.Interactivity),
        Description("Provides access to interactivity options, such as Master Filtering."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public new TreemapDashboardItemInteractivityOptions InteractivityOptions {
            // Hides the base property with the typed options; the `as` cast yields null if the
            // base options are not of this type, and CreateInteractivityOptions creates that type.
            get { return InteractivityOptionsBase as TreemapDashboardItemInteractivityOptions; }
        }

        [
        Category(CategoryNames.Data),
        Description("Provides access to a color scheme used to color elements of the Treemap dashboard item."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor("DevExpress.DashboardWin.Design.DashboardItemColorSchemeEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))
        ]
        public ColorScheme ColorScheme { get { return ColorSchemeContainer.Scheme; } }
        
        [
        Category(CategoryNames.Data),
        Description("Provides access to coloring options of the Treemap dashboard item."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")
        ]
        public new DashboardItemColoringOptions ColoringOptions { get { return base.ColoringOptionsBase; } }

        #endregion

        #region data bound item
        /// <summary>
        /// Drill-down and master filter settings live in the interactivity options, so these
        /// overrides only forward to them.
        /// </summary>
        protected internal override bool IsDrillDownEnabled {
            get { return InteractivityOptions.IsDrillDownEnabled; }
            set { InteractivityOptions.IsDrillDownEnabled = value; }
        }
        protected internal override DashboardItemMasterFilterMode MasterFilterMode {
            get { return InteractivityOptions.MasterFilterMode; }
            set { InteractivityOptions.MasterFilterMode = value; }
        }
        /// <summary>
        /// Selections and master filtering are made on argument values.
        /// </summary>
        protected internal override IList<Dimension> SelectionDimensionList { get { return Arguments; } }

        readonly TreemapLayerElementContainer elementContainer;
        /// <summary>
        /// Returns this instead of elementContainer so callers go through the explicit interface
        /// members below.
        /// </summary>
        protected internal override IElementContainer ElementContainer { get { return this; } }

        /// <summary>
        /// True when the base has data items or either collection has at least one entry.
        /// </summary>
        protected internal override bool HasDataItems { get { return base.HasDataItems || arguments.Count > 0 || values.Count > 0; } }
        protected internal override bool CanColorByMeasures { get { return true; } }
        protected internal override bool CanColorByDimensions { get { return true; } }

        internal override bool IsGroupChildValuesSupported { get { return true; } }

        protected internal override Dimension[] ColoringDimensions {
            get { return GetColoringDimensions(IsDrillDownEnabled, Arguments); }
        }

        /// <summary>
        /// Each measure forms its own one-item group, e.g. Values [Sales, Profit] gives [[Sales],
        /// [Profit]].
        /// </summary>
        protected override Measure[][] GetColoringMeasuresInternal() {
            return Values.Select(value => new Measure[] {value}).ToArray();
        }

        protected internal override string CaptionPrefix {
            get { return DashboardLocalizer.GetString(DashboardStringId.DefaultNameTreemapItem); }
        }

        protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions {
            get {
                // The Values description is yielded before Arguments and pairs ItemKind.Measure
                // with the values collection; the second pairs ItemKind.Dimension with the
                // arguments collection.
                yield return new DataDashboardItemDescription(DashboardLocalizer.GetString(DashboardStringId.DescriptionValues), DashboardLocalizer.GetString(DashboardStringId.DescriptionItemValue), DashboardLocalizer.GetString(DashboardStringId.DescriptionValues), ItemKind.Measure, values);
                yield return new DataDashboardItemDescription(DashboardLocalizer.GetString(DashboardStringId.DescriptionArguments), DashboardLocalizer.GetString(DashboardStringId.DescriptionArgument), DashboardLocalizer.GetString(DashboardStringId.DescriptionArguments), ItemKind.Dimension, arguments);
            }
        }

        /// <summary>
        /// Maps each measure's definition string to its display name; when two measures share a
        /// definition, such as two Sum of Sales with different names, the first one in Values wins.
        /// </summary>
        protected internal override Dictionary<string, string> ColorMeasureDescriptorsInfo {
            get {
                Dictionary<string, string> result = new Dictionary<string, string>();
                foreach (Measure measure in Values) {
                    string definition = DataItemDefinitionDisplayTextProvider.GetMeasureDefinitionString(measure.GetMeasureDefinition());
                    if (!result.ContainsKey(definition))
                        result.Add(definition, measure.DisplayName);
                }
                return result;
            }
        }
        internal override bool ColorMeasuresByHue {
            // Hue coloring applies when the base allows it and there are no arguments, so the
            // measures themselves are the tiles, or whenever the measures coloring mode is
            // explicitly Hue.
            get { return (base.ColorMeasuresByHue && ProvideValuesAsArguments) || ColoringOptions.MeasuresColoringMode == ColoringMode.Hue; }
        }
        #endregion

        #region Implementation

        /// <summary>
        /// Without a measure nothing can size the tiles, so queries are marked empty and
        /// IsValueEmpty reports true.
        /// </summary>
        bool IsReady { get { return Values.Count > 0; } }
        /// <summary>
        /// With no arguments the measures are passed to the view as the tile arguments.
        /// </summary>
        bool ProvideValuesAsArguments { get { return Arguments.Count == 0; } }
        ContentArrangementMode IElementContainer.ContentArrangementMode { get { return ContentArrangementMode.Auto; } set { } }
        /// <summary>
        /// One content line per element name held by elementContainer; the setter is ignored.
        /// </summary>
        int IElementContainer.ContentLineCount { get { return elementContainer.ElementNames.Count; } set { } }
        IList<string> IElementContainer.ElementNames { get { return elementContainer.ElementNames; } }
        /// <summary>
        /// Switching elements needs at least two measures to choose from and one argument; with one
        /// measure there is no choice, and with no arguments the measures already are the tiles.
        /// </summary>
        bool IElementContainer.ElementSelectionEnabled { get { return Values != null && Arguments != null && Values.Count > 1 && Arguments.Count > 0; } }
        int IElementContainer.SelectedElementIndex { get { return ActiveElementIndex; } set { ActiveElementIndex = value; } }
        /// <summary>
        /// Stored in elementContainer; -1 means no active element, as PrepareState and SetState
        /// treat it.
        /// </summary>
        int ActiveElementIndex { get { return elementContainer.ActiveElementIndex; } set { elementContainer.ActiveElementIndex = value; } }
        public TreemapDashboardItem() {
            // Every add or remove in either collection is reported with its added and removed
            // items.
            values.CollectionChanged += (sender, e) => OnDataItemsChanged(e.AddedItems, e.RemovedItems);
            arguments.CollectionChanged += (sender, e) => OnDataItemsChanged(e.AddedItems, e.RemovedItems);
            // ReadOnlyCollection wraps the live list rather than copying it, so the container sees
            // later changes to values but cannot edit them.
            elementContainer = new TreemapLayerElementContainer(this, new System.Collections.ObjectModel.ReadOnlyCollection<Measure>(values));
        }

        /// <summary>
        /// The measure argument is ignored; all measures share one axis named Default.
        /// </summary>
        protected override DimensionAxis[] GetAxes(Measure measure, bool visibleOnly) {
            IEnumerable<Dimension> dimensions = Arguments;
            // For the visible view under drill-down only the current drill-down dimension is on
            // the axis, e.g. State when drilled into [Country, State, City] at level 1.
            if (visibleOnly && IsDrillDownEnabled)
                dimensions = new Dimension[] { CurrentDrillDownDimension };
            return new DimensionAxis[] { new DimensionAxis() { Name = "Default", Dimensions = dimensions, Type = AxisType.Multiple } };
        }
        protected internal override IDictionary<string, IEnumerable<string[]>> GetNamedSlices() {
            // Publishes the names of the visible Default axis dimensions under the key
            // TreeMapItems, so it follows drill-down like GetAxes.
            return new Dictionary<string, IEnumerable<string[]>>() { { "TreeMapItems", DimensionAxesExtensions.Get(GetAxes(null, true), "Default").Dimensions.GetNames() } };
        }
        protected override FilterableDashboardItemInteractivityOptions CreateInteractivityOptions() {
            return new TreemapDashboardItemInteractivityOptions(false);
        }
        protected override Dictionary<string, int> GetColorDimensionsByAxis(string axisName, IList<DimensionDefinition> actualColorDimensionDefinitions) {
            // The axis name is ignored because Arguments is the only dimension axis.
            return FilterColorDimensions(Arguments, actualColorDimensionDefinitions);
        }
        protected override Dictionary<string, Dictionary<string, int>> GetColorDimensionsByAxes(List<DimensionDefinition> dimensionDefinitions) {
            Dictionary<string, Dictionary<string, int>> result = new Dictionary<string, Dictionary<string, int>>();
            // Keyed Default to match the single axis created in GetAxes.
            result.Add("Default", FilterColorDimensions(Arguments, dimensionDefinitions));
            
            return result;
        }
        protected internal override void PrepareState(DashboardItemStateInternal state) {
            base.PrepareState(state);
            // Only a real selection is written; -1 leaves the state's active element untouched.
            int index = ActiveElementIndex;
            if (index != -1)
                state.ActiveElementState = index;
        }
        protected internal override void SetState(DashboardItemStateInternal state) {
            base.SetState(state);
            // Clearing first means a state with no active element removes any earlier selection
            // instead of keeping it.
            ActiveElementIndex = -1;
            int index = state.ActiveElementState;
            if (index != -1)
                ActiveElementIndex = index;
        }

        /// <summary>
        /// Base data goes first, then only the attributes that differ from their defaults, then the
        /// color scheme and the two collections.
        /// </summary>
        protected internal override void SaveToXml(XElement element) {
            base.SaveToXml(element);
            if (LayoutAlgorithm != DefaultLayoutAlgorithm)
                element.Add(new XAttribute(xmlLayoutAlgorithm, layoutAlgorithm));
            if (LayoutDirection != DefaultLayoutDirection)
                element.Add(new XAttribute(xmlLayoutDirection, layoutDirection));
            if (TilesLabelContentType != DefaultTilesLabelContentType)
                element.Add(new XAttribute(xmlTilesLabelContentType, tilesLabelContentType));
            if (TilesTooltipContentType != DefaultTilesTooltipContentType)
                element.Add(new XAttribute(xmlTilesTooltipContentType, tilesTooltipContentType));
            if (GroupsLabelContentType != DefaultGroupsLabelContentType)
                element.Add(new XAttribute(xmlGroupsLabelContentType, groupsLabelContentType));
            if (GroupsTooltipContentType != DefaultGroupsTooltipContentType)
                element.Add(new XAttribute(xmlGroupsTooltipContentType, groupsTooltipContentType));
            ColorScheme.SaveToXml(element);
            values.SaveToXml(element, xmlValues, xmlValue);
            arguments.SaveToXml(element, xmlArguments, xmlArgument);
        }

        /// <summary>
        /// A missing or empty attribute keeps the field's current value, which is the default on a
        /// fresh item; fields are set directly, so no OnChanged is raised while loading.
        /// </summary>
        protected internal override void LoadFromXmlInternal(XElement element) {
            base.LoadFromXmlInternal(element);
            string layoutAlgorithm = XmlHelper.GetAttributeValue(element, xmlLayoutAlgorithm);
            if (!string.IsNullOrEmpty(layoutAlgorithm))
                this.layoutAlgorithm = XmlHelper.EnumFromString<DashboardTreemapLayoutAlgorithm>(layoutAlgorithm);
            string layoutDirection = XmlHelper.GetAttributeValue(element, xmlLayoutDirection);
            if (!string.IsNullOrEmpty(layoutDirection))
                this.layoutDirection = XmlHelper.EnumFromString<DashboardTreemapLayoutDirection>(layoutDirection);
            string tilesLabelContentType = XmlHelper.GetAttributeValue(element, xmlTilesLabelContentType);
            if (!string.IsNullOrEmpty(tilesLabelContentType))
                this.tilesLabelContentType = XmlHelper.EnumFromString<TreemapValueType>(tilesLabelContentType);
            string tilesTooltipContentType = XmlHelper.GetAttributeValue(element, xmlTilesTooltipContentType);
            if (!string.IsNullOrEmpty(tilesTooltipContentType))
                this.tilesTooltipContentType = XmlHelper.EnumFromString<TreemapValueType>(tilesTooltipContentType);
            string groupsLabelContentType = XmlHelper.GetAttributeValue(element, xmlGroupsLabelContentType);
            if (!string.IsNullOrEmpty(groupsLabelContentType))
                this.groupsLabelContentType = XmlHelper.EnumFromString<TreemapValueType>(groupsLabelContentType);
            string groupsTooltipContentType = XmlHelper.GetAttributeValue(element, xmlGroupsTooltipContentType);
            if (!string.IsNullOrEmpty(groupsTooltipContentType))
                this.groupsTooltipContentType = XmlHelper.EnumFromString<TreemapValueType>(groupsTooltipContentType);
            ColorScheme.LoadFromXml(element);
            // The collections are read here but get the DataItemRepository only in OnEndLoading.
            values.LoadFromXml(element, xmlValues, xmlValue);
            arguments.LoadFromXml(element, xmlArguments, xmlArgument);
        }

        protected override void OnEndLoading() {
            base.OnEndLoading();
            // Both collections are given the repository and this item once loading ends, after
            // LoadFromXmlInternal has filled them.
            values.OnEndLoading(DataItemRepository, this);
            arguments.OnEndLoading(DataItemRepository, this);
        }

        /// <summary>
        /// Index of the deepest visible argument: the drill-down level when drill-down has one,
        /// else the last argument. With three arguments and no drill-down it is 2; drilled to level
        /// 1 it is 1; with no arguments and no drill-down it is -1.
        /// </summary>
        int GetLastDimensionIndex() {
            return IsDrillDownEnabled && CurrentDrillDownLevel.HasValue ? CurrentDrillDownLevel.Value : Arguments.Count - 1;
        }
        string[] GetGroupDataMembers() {
            List<string> result = new List<string>();
            // Under drill-down only the current level is shown, so intermediate groups are not
            // added.
            if (!IsDrillDownEnabled) {
                // Stops before the last argument, which is always added below as the leaf member;
                // e.g. [Country grouped, Region not grouped, City] gives Country then City.
                for (int i = 0; i < Arguments.Count - 1; i++) {
                    if (Arguments[i].GroupChildValues)
                        result.Add(Arguments[i].GetUniqueId());
                }
            }
            // The guard avoids indexing with -1 when there are no arguments.
            if (Arguments.Count > 0)
                result.Add(Arguments[GetLastDimensionIndex()].GetUniqueId());
            return result.ToArray();
        }

        protected override void GetMetadataInternal(MetadataBuilder builder) {
            base.GetMetadataInternal(builder);
            List<Dimension> columnDimensions = new List<Dimension>();
            // Includes the last dimension index; with -1 the loop adds nothing and the hierarchy
            // is empty.
            for (int i = 0, lastDimensionIndex = GetLastDimensionIndex(); i <= lastDimensionIndex; i++)
                columnDimensions.Add(Arguments[i]);
            builder.SetColumnHierarchyDimensions("Default", columnDimensions);
            foreach (Measure measure in Values)
                builder.AddMeasure(measure);
            builder.AddColorMeasureDescriptors(this);
        }
        protected override void CreateDataQueryInternal(SliceDataQueryBuilder queryBuilder) {
            // No measures means nothing to fetch, so the builder is flagged empty and no slice is
            // added.
            if (!IsReady) {
                queryBuilder.IsEmpty = true;
                return;
            }
            // Under drill-down, Take keeps arguments up to and including the current one:
            // [Country, State, City] with State current gives Take(2), Country and State. IndexOf
            // returns -1 for a dimension not in the list, which gives Take(0).
            IEnumerable<Dimension> args, groupArguments = IsDrillDownEnabled ? 
                Arguments.Take(Arguments.IndexOf(CurrentDrillDownDimension) + 1) : Arguments;
            
            args = groupArguments;
            // Both branches query the same arguments with no column dimensions; the
            // back-compatibility path builds a pivot axis query, the other a slice plus matching
            // axes.
            if (IsBackCompatibilityDataSlicesRequired)
                queryBuilder.AddPivotAxisQuery(args, new Dimension[0], QueryMeasures);
            else {
                queryBuilder.AddSlice(args, QueryMeasures);
                queryBuilder.SetAxes(args, new Dimension[0]);
            }
        }

        protected internal override string[] GetSelectionDataMemberDisplayNames() {
            List<string> result = new List<string>();
            // Under drill-down only the current dimension is named, and nothing when there is
            // none.
            if (IsDrillDownEnabled) {
                Dimension dimension = CurrentDrillDownDimension;
                if (dimension != null)
                    result.Add(dimension.DisplayName);
            }
            else {
                foreach (Dimension dimension in Arguments)
                    result.Add(dimension.DisplayName);
            }
            return result.ToArray();
        }
        /// <summary>
        /// Users cannot sort by measure here; SortByMeasure still chooses an internal sort measure.
        /// </summary>
        protected internal override bool IsSortingByMeasureEnabled(Dimension dimension, DevExpress.DashboardCommon.ViewModel.DashboardItemViewModel model) {
            return false;
        }

        protected internal override DevExpress.DashboardCommon.ViewModel.DashboardItemViewModel CreateViewModel() {
            // The last coloring dimension colors the tiles; it is null when there is none.
            Dimension colorArgument = ColoringDimensions.LastOrDefault();
            string[] colorMeasures = new string[Values.Count];
            for (int i = 0; i < Values.Count; i++) {
                // With hue coloring each measure gets its own corrected definition id; otherwise
                // every entry gets the shared ColorMeasure.
                if (ColorMeasuresByHue)
                    colorMeasures[i] = CorrectColorMeasureId(DataItemDefinitionDisplayTextProvider.GetMeasureDefinitionString(Values[i].GetMeasureDefinition()));
                else
                    colorMeasures[i] = ColorMeasure;
            }
            // The view model takes the raw fields and the derived lists built above, including
            // GetGroupDataMembers for the group levels.
            return new ViewModel.TreemapDashboardItemViewModel(this) {
                ValueDataMembers = Values.Select(value => value.GetUniqueId()).ToArray(),
                ColorArgument = colorArgument != null ? colorArgument.GetUniqueId() : null,
                LayoutAlgorithm = layoutAlgorithm,
                LayoutDirection = layoutDirection,
                ProvideValuesAsArguments = ProvideValuesAsArguments,
                ColorDataMembers = colorMeasures,
                TilesLabelContentType = tilesLabelContentType,
                TilesTooltipContentType = tilesTooltipContentType,
                GroupsLabelContentType = groupsLabelContentType,
                GroupsTooltipContentType = groupsTooltipContentType,
                GroupArgumentDataMembers = GetGroupDataMembers()
            };
        }

        protected override void ConfigureDashboardItemDataDescription(DashboardItemDataDescription description) {
            base.ConfigureDashboardItemDataDescription(description);
            // A clone keeps the description from sharing the item's options object.
            description.ColoringOptions = ColoringOptions.Clone();
            description.AddColorScheme(ColorScheme);
            // Arguments become main dimensions and Values become measures, which
            // AssignDashboardItemDataDescriptionCore maps back.
            foreach (Dimension dimension in Arguments)
                description.AddMainDimension(dimension);
            foreach (Measure measure in Values)
                description.AddMeasure(measure);
        }
        /// <summary>
        /// Converts a description from another item type: main and additional dimensions and
        /// latitude and longitude all become arguments, the sparkline argument and image dimension
        /// go to HiddenDimensions, and every measure goes to Values.
        /// </summary>
        internal override void AssignDashboardItemDataDescriptionCore(DashboardItemDataDescription description) {
            base.AssignDashboardItemDataDescriptionCore(description);
            Arguments.AddRange(description.MainDimensions);
            Arguments.AddRange(description.AdditionalDimensions);
            AssignDimension(description.Latitude, Arguments);
            AssignDimension(description.Longitude, Arguments);
            AssignDimension(description.SparklineArgument, HiddenDimensions);
            AssignDimension(description.ImageDimension, HiddenDimensions);
            // Color scheme entries and coloring options are copied only when the description
            // carries them.
            if (description.ColorSchemeEntries != null)
                ColorScheme.AddRange(description.ColorSchemeEntries);
            if (description.ColoringOptions != null)
                ColoringOptions.Assign(description.ColoringOptions);
            foreach (Measure measure in description.Measures)
                AssignMeasure(measure, Values);
        }

        /// <summary>
        /// Sorting is turned off for all dimensions.
        /// </summary>
        protected internal override bool IsSortingEnabled(Dimension dimension) {
            return false;
        }
        protected internal override bool CanSpecifySortMode(Dimension dimension) {
            return false;
        }
        protected internal override bool CanGroupChildValues(Dimension dimension) {
            // Grouping needs no drill-down and a dimension that is an argument but not the last
            // one, since the last argument is always the leaf member in GetGroupDataMembers.
            return (base.CanGroupChildValues(dimension) && !IsDrillDownEnabled && Arguments.Contains(dimension) && !object.ReferenceEquals(Arguments.Last(), dimension));
        }
        protected internal override bool IsGroupChildValuesEnabled(Dimension dimension) {
            return CanGroupChildValues(dimension) && dimension.GroupChildValues;
        }
        protected override bool ColorDimension(Dimension dimension) {
            // Only the first argument counts as a color dimension; with no arguments nothing does.
            return (Arguments.Count > 0) && object.Equals(Arguments[0], dimension);
        }
        /// <summary>
        /// All Values measures are visible in the query.
        /// </summary>
        protected override IEnumerable<Measure> GetQueryVisibleMeasures() {
            return Values;
        }
        protected override Measure SortByMeasure(Dimension dimension) {
            // Only the Squarified layout sorts, by the active measure when its index is in range;
            // e.g. index 1 with two values gives Values[1], while -1 or an index past the end
            // gives null.
            if (layoutAlgorithm == DashboardTreemapLayoutAlgorithm.Squarified && ActiveElementIndex >= 0 && ActiveElementIndex < Values.Count)
                return Values[ActiveElementIndex];
            return null;
        }
        protected override SummaryTypeInfo GetSummaryTypeInfo(Measure measure) {
            // Measures in Values use number summary info; others fall back to the base.
            if (values.Contains(measure))
                return SummaryTypeInfo.Number;
            return base.GetSummaryTypeInfo(measure);
        }

        protected override DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension) {
            // Arguments use the default group interval info; other dimensions fall back to the
            // base.
            if (arguments.Contains(dimension))
                return DimensionGroupIntervalInfo.Default;
            return base.GetDimensionGroupIntervalInfo(dimension);
        }

        protected override void FillEditNameDescriptions(IList<EditNameDescription> descriptions) {
            base.FillEditNameDescriptions(descriptions);
            // Adds the values collection to the list of renamable items after the base entries.
            descriptions.Add(new EditNameDescription(DashboardLocalizer.GetString(DashboardStringId.DescriptionValues), values));
        }

        internal override bool IsCalculationSupported() {
            return false;
        }

        /// <summary>
        /// The measure is not examined; the result is true whenever Values is empty.
        /// </summary>
        internal bool IsValueEmpty(Measure value) {
            return !IsReady;
        }
        #endregion
    }
}
