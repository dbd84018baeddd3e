/*
 * Builds export models, filter state and export settings so that a whole dashboard or a single
 * item can be rendered to a document. Entry points either take a DataService and dashboard XML,
 * from which they create a NoneVisualExportInfoOwner, or take an owner directly. That owner
 * answers queries about selection, clusterization, pivot expansion and dimension formats.
 * CreateExportInfo collects the components to export, lays them out and picks report options;
 * GetExportModels then builds one ExportModel per exported component and feeds master-filter
 * selections from other items into each model's state and its displayed filter values.
 * Master-filter relations are decided from item flags and from the chain of containers around each
 * item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using System.IO;
using DevExpress.Data.Extensions;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;

namespace DevExpress.DashboardCommon.Native {
    public static class DashboardExportModelConfigurator {
        /// <summary>
        /// Uniform padding applied to groups when CreateExportInfo and CreateExportModels lay out
        /// item areas through ExportLayoutHelper.CreateItemArea.
        /// </summary>
        static int DefaultDashboardGroupPadding;

        /// <summary>
        /// Copies the report's current page setup into the dashboard options so that a later export
        /// reproduces it. Paper kind, orientation, margins and scaling come from the report's
        /// printing system, and margins are always marked as custom. Auto rotation and auto fit are
        /// switched off, so automatic page choices do not override the copied values.
        /// </summary>
        public static void UpdateReportOptions(IReport report, DashboardReportOptions opts) {
            PrintingSystemBase ps = ((IDocumentSource)report).PrintingSystemBase;
            DashboardPageOptions pageOptions = opts.PageOptions;
            pageOptions.PaperOptions.UseCustomMargins = true;
            pageOptions.PaperOptions.PaperKind = ps.PageSettings.PaperKind;
            pageOptions.PaperOptions.Landscape = ps.PageSettings.Landscape;
            // Rescales margins from a 100-unit scale to a 96-unit scale: a margin of 100 becomes
            // 96, and a margin of 50 becomes 48.
            pageOptions.PaperOptions.CustomMargins = GraphicsUnitConverter.Convert(ps.PageMargins, 100, 96);
            pageOptions.ScalingOptions.ScaleFactor = ps.Document.ScaleFactor;
            // AutoFitToPagesWidth is stored as the fit page count, next to the scale factor.
            pageOptions.ScalingOptions.AutoFitPageCount = ps.Document.AutoFitToPagesWidth;
            AutoPageOptions autoPageOptions = opts.AutoPageOptions;
            autoPageOptions.AutoRotate = false;
            autoPageOptions.AutoFitToPageSize = false;
        }

        /// <summary>
        /// Regenerates the report for exportInfo while keeping the printing system's watermark and
        /// page back color. Both are captured before the report holder is updated and put back
        /// after CreateDocument returns. The customization service sees the export event args after
        /// Update and before CreateDocument, so any changes it makes are part of the built
        /// document.
        /// </summary>
        public static void UpdateReport(PrintingSystemBase ps, IExportDocumentCustomizationService service, IReportHolder reportHolder, ExportInfo exportInfo) {
            using(MemoryStream watermarkStream = new MemoryStream()) {
                // Saving to a stream gives a snapshot that RestoreFromStream can apply after the
                // rebuild.
                ps.Watermark.SaveToStream(watermarkStream);
                Color backColor = ps.Graph.PageBackColor;
                reportHolder.Update(exportInfo);
                // The sender argument is passed as null.
                service.OnCustomExport(null, reportHolder.GetCustomExportEventArgs(exportInfo));
                reportHolder.CreateDocument(exportInfo.ExportOptions);
                // Writing left the stream position at the end of the data, so it is rewound before
                // the restore reads it.
                watermarkStream.Position = 0;
                ps.Watermark.RestoreFromStream(watermarkStream);
                ps.Graph.PageBackColor = backColor;
            }
        }

        /// <summary>
        /// Merges the dashboard's declared parameters with the values held in state. Each declared
        /// parameter becomes a model keyed by its name. A state entry with a matching name replaces
        /// the value, and replaces the type only when the state supplies one; state entries with
        /// unknown names are dropped. Two declared parameters with the same name make
        /// Dictionary.Add throw. Example: declared P=5 of Int32 plus state P=7 with a null type
        /// gives P=7 of Int32.
        /// </summary>
        public static IEnumerable<DashboardParameterModel> GetDashboardParameters(Dashboard dashboard, DashboardState state) {
            Dictionary<string, DashboardParameterModel> dashboardStateParameters = new Dictionary<string, DashboardParameterModel>();
            foreach(DashboardParameter dashboardParameter in dashboard.Parameters) {
                string paramName = dashboardParameter.Name;
                dashboardStateParameters.Add(paramName, new DashboardParameterModel(paramName, dashboardParameter.Value, dashboardParameter.Type));
            }
            if(state != null) {
                foreach(DashboardParameterState parameterState in state.Parameters) {
                    DashboardParameterModel parameterModel = null;
                    string paramName = parameterState.Name;
                    if(dashboardStateParameters.TryGetValue(paramName, out parameterModel)) {
                        if(parameterState.Type != null) {
                            parameterModel.Type = parameterState.Type;
                        }
                        parameterModel.Value = parameterState.Value;
                    }
                }
            }
            // With no parameters an empty sequence is returned instead of an array.
            return dashboardStateParameters.Count > 0 ? dashboardStateParameters.Values.ToArray() : Enumerable.Empty<DashboardParameterModel>();
        }
        /// <summary>
        /// Convenience overload: builds a NoneVisualExportInfoOwner from the data service and the
        /// dashboard XML, then delegates.
        /// </summary>
        public static ExportModel CreateExportModel(DataService dataService, XDocument document, Dashboard dashboard, string dashboardId, DashboardState state, string itemName, Size itemSize, ItemViewerClientState itemState) {
            var owner = CreateExportOwner(dataService, document, dashboardId);
            return CreateExportModel(owner, dashboard, state, itemName, itemSize, itemState);
        }

        /// <summary>
        /// Builds the ExportModel for one item, group or tab page. The model gets the parameters,
        /// the selected layer, the owner's selection, and state that depends on the item type: map
        /// clusterization, pivot expansion or the drill-down path. FilterValues starts as an empty
        /// list so that InsertExportFilters and UpdateFilters can append to it.
        /// </summary>
        public static ExportModel CreateExportModel(ExportInfoOwnerBase owner, Dashboard dashboard, DashboardState state, string itemName, Size itemSize, ItemViewerClientState itemState) {
            ExportModel exportModel = new ExportModel();
            exportModel.FilterValues = new List<DimensionFilterValues>();
            StateModel stateModel = exportModel.StateModel = new StateModel();
            // The name must belong to an item, a group or a tab page; otherwise the export fails
            // early with a message that names it.
            if(!dashboard.Items.ContainsName(itemName) && !dashboard.Groups.ContainsName(itemName) && !dashboard.TabPages.ContainsName(itemName)) {
                throw new InvalidOperationException(string.Format("The dashboard does not contain the {0} item.", itemName));
            }
            stateModel.Parameters = GetDashboardParameters(dashboard, state);

            // SingleOrDefault throws when the state holds more than one entry for the same item
            // name. No entry, or no state at all, leaves the item state null.
            DashboardItemState itemState_Ren = state != null ? state.Items.SingleOrDefault(s => s.ItemName == itemName) : null;
            if(itemState_Ren != null) {
                stateModel.SelectedElementIndex = itemState_Ren.SelectedLayerIndex;
            }
            // First throws when GetDashboardItems yields no component with this name, even though
            // the earlier check passed.
            var item = dashboard.GetDashboardItems().First(i => i.ComponentName == itemName);
            // The selection is resolved before the type switch, from the item state found above,
            // which may be null.
            exportModel.SelectedValues = owner.GetSelection(item, itemState_Ren, stateModel);

            // The client viewer state and the size are used only in the map and pivot cases. Other
            // item types read drill-down values from the dashboard state.
            switch(Helper.GetDashboardItemType(item)) {
                case "CHOROPLETHMAP":
                case "GEOPOINTMAP":
                case "BUBBLEMAP":
                case "PIEMAP":
                    stateModel.ClusterizationInfo = owner.GetClusterizationStateModel(itemName, itemState, itemSize);
                    break;
                case "PIVOT":
                    stateModel.ExpandingModel = owner.GetPivotExpandingModel(itemName, itemState);
                    break;
                default:
                    DataDashboardItem ddi = item as DataDashboardItem;
                    // Drill-down values are copied only for data items that have drill-down
                    // enabled and an explicit state. The formatted version needs a non-null list,
                    // because CreateDrillDownFilterValues pairs each value with a selection
                    // dimension.
                    if(ddi != null && itemState_Ren != null && ddi.IsDrillDownEnabled) {
                        var drillDownValues = itemState_Ren.DrillDownValues;
                        exportModel.StateModel.DrilldownValues = drillDownValues;
                        if(drillDownValues != null) {
                            exportModel.DrillDownFormattableValues = CreateDrillDownFilterValues(owner, dashboard, state, itemName,
                                drillDownValues, ddi.SelectionDimensionList);
                        }
                    }
                    break;
            }
            return exportModel;
        }

        /// <summary>
        /// Returns the names of the items whose master-filter selection filters affectedItemName.
        /// Candidates are other interactivity items with master filtering on. They must either
        /// filter across data sources or share the affected item's data source and data member,
        /// where a null member counts as empty. The container chains of both items then decide
        /// whether the filter reaches the affected item. An affected item that ignores master
        /// filters keeps only masters outside its own direct container. An unknown name gives an
        /// empty list.
        /// </summary>
        public static IList<string> GetMasterFilterItems(Dashboard dashboard, string affectedItemName) {
            List<string> items = new List<string>();
            // ToDictionary throws if two top-level interactivity items share a component name.
            Dictionary<string, IInteractivityOptionsProvider> interactivityItems = GetDashboardInteractivityItems(dashboard).ToDictionary(item => item.ComponentName);
            if(interactivityItems.ContainsKey(affectedItemName)) {
                var affectedItem = interactivityItems[affectedItemName];
                var affectedItemContainer = affectedItem.Container;
                var affectedItemContainers = GetItemContainers(affectedItem);
                // The query is lazy; its predicates run only when AddRange enumerates it below.
                var masterItems = interactivityItems.Values
                    .Where(item => item != affectedItem && item.IsMasterFilterEnabled)
                    .Where(item => item.IsMasterFilterCrossDataSource || item.DataSource == affectedItem.DataSource && (item.DataMember ?? string.Empty) == (affectedItem.DataMember ?? string.Empty))
                    .Where(item => {
                        // Containers are ordered outermost first, so the last entry is the item's
                        // direct container.
                        var masterItemContainers = GetItemContainers(item);
                        var totalConatiners = masterItemContainers.Intersect(affectedItemContainers).ToList();
                        // With shared containers, every container around the affected item inside
                        // the shared ones must not ignore master filters. Every container around
                        // the master inside them must have master filtering enabled.
                        if(totalConatiners.Count > 0) {
                            bool isContainersSame = affectedItemContainers.Except(totalConatiners).All(c => !c.IgnoreMasterFilters)
                                && masterItemContainers.Except(totalConatiners).All(c => c.IsMasterFilterEnabled);
                            return isContainersSame;
                        } else {
                            // With no shared container, all of the master's containers must pass
                            // the filter outward. All is true for a master at the root.
                            bool isParentsFilterEnabled = masterItemContainers.All(c => c.IsMasterFilterEnabled);
                            // Example: an affected item in group G and a master at the root share
                            // no containers, isParentsFilterEnabled is true, and case 1 applies,
                            // so the master counts only if G does not ignore master filters.
                            switch(affectedItemContainers.Count) {
                                case 0:
                                    return isParentsFilterEnabled;
                                case 1:
                                    return isParentsFilterEnabled && !affectedItemContainers[0].IgnoreMasterFilters;
                                default:
                                    // With two or more containers, every container except the last
                                    // one, the direct container, is checked here.
                                    return isParentsFilterEnabled && affectedItemContainers.GetRange(0, affectedItemContainers.Count - 1).All(c => !c.IgnoreMasterFilters);
                            }
                        }
                    });
                // An affected item that ignores master filters still receives filters from masters
                // outside its direct container, compared by component name. If the affected item
                // has no container, nothing is added.
                if(affectedItem.IgnoreMasterFilters) {
                    if(affectedItemContainer != null) {
                        items.AddRange(masterItems.Where(item => {
                            var container = item.Container;
                            return container == null || container.ComponentName != affectedItemContainer.ComponentName;
                        }).Select(item => item.ComponentName));
                    }
                } else {
                    items.AddRange(masterItems.Select(item => item.ComponentName));
                }
            }
            return items;
        }

        /// <summary>
        /// Inverse of GetMasterFilterItems: returns the names of the items filtered by
        /// masterItemName. A master without master filtering yields an empty list. Only container
        /// flags and the item's own IgnoreMasterFilters decide the result; data source and data
        /// member are not compared here.
        /// </summary>
        public static IList<string> GetAffectedItems(Dashboard dashboard, string masterItemName) {
            List<string> items = new List<string>();
            Dictionary<string, IInteractivityOptionsProvider> interactivityItems = GetDashboardInteractivityItems(dashboard).ToDictionary(item => item.ComponentName);
            if(interactivityItems.ContainsKey(masterItemName)) {
                var masterItem = interactivityItems[masterItemName];
                if(masterItem.IsMasterFilterEnabled) {
                    var otherItems = interactivityItems.Values.Where(item => item != masterItem);
                    var masterItemContainers = GetItemContainers(masterItem);
                    items.AddRange(otherItems.Where(item => {
                        var itemContainers = GetItemContainers(item);
                        var totalContainers = masterItemContainers.Intersect(itemContainers).ToList();
                        if(totalContainers.Count > 0) {
                            // The item's containers inside the shared ones must all accept master
                            // filters.
                            bool result = itemContainers.Except(totalContainers).All(c => !c.IgnoreMasterFilters);
                            // When both items have shared containers and equal container counts,
                            // the item's own ignore flag is checked as well. With different
                            // counts, only the containers are checked.
                            if(itemContainers.Count == masterItemContainers.Count) {
                                result = result && !item.IgnoreMasterFilters;
                            }
                            return result && masterItemContainers.Except(totalContainers).All(c => c.IsMasterFilterEnabled);
                        } else {
                            if(masterItemContainers.All(c => c.IsMasterFilterEnabled)) {
                                // With no shared container and a master whose containers all pass,
                                // the item's outermost container decides. An item at the root is
                                // decided by its own flag.
                                return itemContainers.Count > 0 ? !itemContainers[0].IgnoreMasterFilters : !item.IgnoreMasterFilters;
                            } else {
                                return false;
                            }
                        }
                    }).Select(item => item.ComponentName));
                }
            }
            return items;
        }

        /// <summary>
        /// Throws InvalidOperationException when the item state carries a kind of value that the
        /// caller's flags forbid: a non-zero layer index, non-empty drill-down values, non-empty
        /// master filter values or a non-empty range state. A null state always passes, and each
        /// flag set to false skips its check.
        /// </summary>
        internal static void CheckItemState(DashboardItemState currentItemState, string itemName, bool checkLayerIndex, bool checkDrillDownValues, bool checkMasterFilterValues, bool checkRangeState) {
            if(currentItemState != null) {
                string errorMessage = string.Format("A state for the {0} item is specified incorrectly.", itemName);
                if(checkLayerIndex && currentItemState.SelectedLayerIndex != 0) {
                    throw new InvalidOperationException(errorMessage);
                }
                if(checkDrillDownValues && currentItemState.DrillDownValues != null && currentItemState.DrillDownValues.Count != 0) {
                    throw new InvalidOperationException(errorMessage);
                }
                if(checkMasterFilterValues && currentItemState.MasterFilterValues != null && currentItemState.MasterFilterValues.Count != 0) {
                    throw new InvalidOperationException(errorMessage);
                }
                if(checkRangeState && currentItemState.RangeFilterState != null && !currentItemState.RangeFilterState.IsEmpty) {
                    throw new InvalidOperationException(errorMessage);
                }
            }
        }

        /// <summary>
        /// Lazily yields the top-level Items that implement IInteractivityOptionsProvider. Groups
        /// and tab pages are reached only through Container links.
        /// </summary>
        static IEnumerable<IInteractivityOptionsProvider> GetDashboardInteractivityItems(Dashboard dashboard) {
            foreach(DashboardItem item in dashboard.Items) {
                IInteractivityOptionsProvider interactivityItem = item as IInteractivityOptionsProvider;
                if(interactivityItem != null) {
                    yield return interactivityItem;
                }
            }
        }

        /// <summary>
        /// Walks the Container chain up from the item and reverses it, so the list runs outermost
        /// first. Example: an item in group G placed on page P yields [P, G]; an item at the root
        /// yields an empty list.
        /// </summary>
        static List<IInteractivityOptionsProvider> GetItemContainers(IInteractivityOptionsProvider item) {
            List<IInteractivityOptionsProvider> containers = new List<IInteractivityOptionsProvider>();
            IInteractivityOptionsProvider container = item.Container;
            while(container != null) {
                containers.Add(container);
                container = container.Container;
            }
            containers.Reverse();
            return containers;
        }

        /// <summary>
        /// Turns drill-down values into one labeled entry per drilled level: value i is paired with
        /// dimension i and formatted with that dimension's format. There must be at least as many
        /// dimensions as values, otherwise indexing throws ArgumentOutOfRangeException.
        /// </summary>
        static List<DimensionFilterValues> CreateDrillDownFilterValues(ExportInfoOwnerBase owner, Dashboard dashboard, DashboardState state, string itemId, IEnumerable<object> drilldownValues, IList<Dimension> dimensions) {
            List<DimensionFilterValues> formattableValues = new List<DimensionFilterValues>();
            // Materialized once, so the sequence is enumerated a single time and can be indexed.
            List<object> drillDowns = drilldownValues.ToList();
            for(int i = 0; i < drillDowns.Count; i++) {
                Dimension dimension = dimensions[i];

                // GetDimensionFormat queries the owner on every call, so it runs once per drilled
                // level.
                DimensionFilterValues filterValues = new DimensionFilterValues() {
                    Name = dimension.DisplayName,
                    Values = new List<FormattableValue>() {
                        CreateFilterValue(drillDowns[i], GetDimensionFormat(owner, dashboard, state, itemId, dimension))
                    }
                };
                formattableValues.Add(filterValues);
            }
            return formattableValues;
        }

        /// <summary>
        /// Resolves the display format for a dimension. It asks the owner for the item's dimension
        /// descriptors and returns the format of the first descriptor whose ID equals the
        /// dimension's UniqueId. If no collection holds a match, the format the dimension creates
        /// for itself is returned.
        /// </summary>
        static ValueFormatViewModel GetDimensionFormat(ExportInfoOwnerBase owner, Dashboard dashboard, DashboardState state, string itemId,
            Dimension dimension) {
            // The request state carries the dashboard parameters, ReduceHugeData, and one
            // excluding-all filter with an empty value list and a blank dimension model.
            var stateModel = new StateModel() {
                ReduceHugeData = true,
                Parameters = GetDashboardParameters(dashboard, state),
                Filters = new List<ItemFilterModel>() {
                    new ItemFilterModel() {
                        IsExcludingAllFilter = true,
                        DimensionFilters = new List<DimensionFilterModel>() {
                            new DimensionFilterModel() {
                                FilterValues = new object[0],
                                Model = new DimensionModel()
                            }
                        }
                    }
                },
            };
            // Created before the lookup so that it is ready as the fallback.
            var defaultFormat = dimension.CreateValueFormatViewModel();

            IEnumerable<DimensionDescriptorInternalCollection> dimensionDescriptors = owner.GetDimensionDescriptors(itemId, stateModel);
            foreach(var collection in dimensionDescriptors) {
                var dimensionDescriptor = collection.Find(d => d.ID == dimension.UniqueId);
                if(dimensionDescriptor != null) {
                    return dimensionDescriptor.Format;
                }
            }
            return defaultFormat;
        }

        /// <summary>
        /// Builds one value list per selection column. Column j maps to dimension j; with
        /// drill-down enabled it maps instead to the dimension just past the drilled levels. Each
        /// list takes column j from the first valuesCount rows, and a row shorter than j+1
        /// contributes the string literal instead. With ignoreDuplicateValues true every row's
        /// value is kept, so index k lines up across lists; with false, repeats are dropped.
        /// Example: rows [A,1] and [A,2] give [A,A] and [1,2] with true, and [A] and [1,2] with
        /// false.
        /// </summary>
        static Dictionary<Dimension, List<object>> CreateMasterFilterValues(List<object[]> masterFilterValues, IList<Dimension> masterFilterDimensions, bool isDrillDownEnabled, int drilldownValuesCount, bool ignoreDuplicateValues, int masterFilterValuesCount, int valuesCount) {
            Dictionary<Dimension, List<object>> dictionary = new Dictionary<Dimension, List<object>>();
            for(int j = 0; j < masterFilterValuesCount; j++) {
                Dimension dimension = null;
                if(isDrillDownEnabled) {
                    if(drilldownValuesCount > 0) {
                        // Example: with two drilled levels this selects masterFilterDimensions[2],
                        // the first level without a drill-down value.
                        dimension = masterFilterDimensions[drilldownValuesCount];
                    } else {
                        dimension = masterFilterDimensions.FirstOrDefault();
                    }
                } else {
                    dimension = masterFilterDimensions[j];
                }
                List<object> list = new List<object>();
                for(int k = 0; k < valuesCount; k++) {
                    var masterFilterValue = masterFilterValues[k];
                    // Rows of unequal length still yield a value at every index, so lists built
                    // with ignoreDuplicateValues true keep exactly one entry per row.
                    object value = masterFilterValue.Length > j ? masterFilterValue[j] : "764E2930-72BE-4464-ACB6-4ADB205BD414";
                    if(ignoreDuplicateValues) {
                        list.Add(value);
                    } else if(!list.Contains(value)) {
                        list.Add(value);
                    }
                }
                // Dictionary.Add throws if two columns resolve to the same dimension.
                dictionary.Add(dimension, list);
            }
            return dictionary;
        }

        /// <summary>
        /// Accepts untyped selection rows and casts each one to object[]; any other element type
        /// throws InvalidCastException. The column count is the length of the longest row, and Max
        /// throws InvalidOperationException when there are no rows.
        /// </summary>
        public static Dictionary<Dimension, List<object>> CreateMasterFilterValues(IList selectedValues, bool isDrillDownEnabled, int drilldownValuesCount, IList<Dimension> masterFilterDimensions, bool ignoreDuplicateValues) {
            List<object[]> masterFilterValues = new List<object[]>();
            for(int i = 0; i < selectedValues.Count; i++) {
                object[] values = (object[])selectedValues[i];
                masterFilterValues.Add(values);
            }
            int selectedValuesCount = masterFilterValues.Count;
            int maxSelectedValuesCount = masterFilterValues.Max(values => values.Length);
            return CreateMasterFilterValues(masterFilterValues, masterFilterDimensions, isDrillDownEnabled, drilldownValuesCount, ignoreDuplicateValues, maxSelectedValuesCount, selectedValuesCount);
        }

        /// <summary>
        /// Overload: creates a NoneVisualExportInfoOwner from the data service and the dashboard
        /// XML, then delegates.
        /// </summary>
        public static IDictionary<string, ExportModel> GetExportModels(DataService dataService, XDocument xDashboard, Dashboard dashboard, string dashboardId, ExportInfo exportInfo,
            DashboardState dashboardState) {
            var owner = CreateExportOwner(dataService, xDashboard, dashboardId);
            return GetExportModels(owner, dashboard, exportInfo, dashboardState);
        }

        /// <summary>
        /// Builds the export model of every item in the viewer state. It also builds a model for
        /// exportInfo.GroupName when the group has no layout entry of its own. For each item, its
        /// master-filter items are turned into filters once, cached in processedFilters by master
        /// name, and the resulting ItemFilterModels become the item's state filters. A second pass
        /// attaches each cached list of formatted filter values to the model that should display
        /// it.
        /// </summary>
        public static IDictionary<string, ExportModel> GetExportModels(ExportInfoOwnerBase owner, Dashboard dashboard, ExportInfo exportInfo,
            DashboardState dashboardState) {
            IDictionary<string, ExportModel> exportModels = new Dictionary<string, ExportModel>();
            // Keyed by the name of the item whose selection produced the filter. Item1 is the
            // applied filter, which may be null, and Item2 holds the formatted values shown in the
            // export.
            Dictionary<string, Tuple<ItemFilterModel, List<DimensionFilterValues>>> processedFilters = new Dictionary<string, Tuple<ItemFilterModel, List<DimensionFilterValues>>>();
            Dictionary<string, ItemViewerClientState> itemsState = exportInfo.ViewerState.ItemsState;
            // A group that has its own layout entry is modeled in the loop below instead, which
            // keeps the name from being added twice.
            if(!string.IsNullOrEmpty(exportInfo.GroupName) && !itemsState.Any(state => state.Key == exportInfo.GroupName)) {
                exportModels.Add(exportInfo.GroupName, CreateExportModel(owner, dashboard, dashboardState, exportInfo.GroupName, Size.Empty, new ItemViewerClientState()));
            }
            foreach(KeyValuePair<string, ItemViewerClientState> itemState in itemsState) {
                string itemName = itemState.Key;
                ItemViewerClientState itemViewerState = itemState.Value;
                var viewerSize = itemViewerState.ViewerArea;
                // Each item is modeled with the size of its laid-out viewer area and with its
                // client state.
                var exportModel = CreateExportModel(owner, dashboard, dashboardState, itemName, new Size(viewerSize.Width, viewerSize.Height), itemViewerState);
                exportModels.Add(itemName, exportModel);

                var exportOptions = exportInfo.ExportOptions.FormatOptions;
                // Formatted filter values are made for previews, for Excel exports with
                // ExportFilters set, and whenever the document content options ask for filters.
                bool createExportFilters = exportOptions.ExportAction == DashboardExportAction.Preview || (exportOptions.ExportAction == DashboardExportAction.ExportToExcel && exportOptions.ExcelOptions.ExportFilters)
                    || exportInfo.ExportOptions.DocumentContentOptions.ExportFilters;

                IList<string> otherMasterFilterItems = GetMasterFilterItems(dashboard, itemName);
                if(otherMasterFilterItems.Count > 0) {
                    List<ItemFilterModel> itemFilters = new List<ItemFilterModel>();
                    foreach(var otherMasterFilterItem in otherMasterFilterItems) {
                        Tuple<ItemFilterModel, List<DimensionFilterValues>> itemFilter;
                        if(!processedFilters.ContainsKey(otherMasterFilterItem)) {
                            // Master items are modeled without client state, using the current
                            // item's viewer size.
                            ExportModel otherItemExportModel = CreateExportModel(owner, dashboard, dashboardState, otherMasterFilterItem, new Size(viewerSize.Width, viewerSize.Height), null);
                            processedFilters.Add(otherMasterFilterItem, CreateItemFilters(owner, otherItemExportModel.StateModel, dashboard, dashboardState, otherMasterFilterItem, otherItemExportModel.SelectedValues, otherItemExportModel.StateModel.DrilldownValues, createExportFilters));
                        }
                        itemFilter = processedFilters[otherMasterFilterItem];
                        // A master with no current selection or drill-down yields a null filter,
                        // which is skipped.
                        if(itemFilter.Item1 != null)
                            itemFilters.Add(itemFilter.Item1);
                    }
                    if(itemFilters.Count > 0) {
                        // Filters stay unchanged when no master produced an applied filter.
                        exportModel.StateModel.Filters = itemFilters;
                    }
                } else if(dashboard.Items.ContainsName(itemName) && dashboard.Items[itemName] is DataDashboardItem && !processedFilters.ContainsKey(itemName)) {
                    var itemFilterModel = CreateItemFilters(owner, exportModel.StateModel, dashboard, dashboardState, itemName, exportModel.SelectedValues, exportModel.StateModel.DrilldownValues, createExportFilters);
                    processedFilters.Add(itemName, itemFilterModel);
                }
            }

            foreach(KeyValuePair<string, Tuple<ItemFilterModel, List<DimensionFilterValues>>> processedFilter in processedFilters) {
                // In single-item mode, every list of filter values goes to the model that First
                // returns from exportModels.
                if(exportInfo.Mode == DashboardExportMode.SingleItem) {
                    InsertExportFilters(exportModels.First().Value, processedFilter.Value.Item2);
                } else {
                    // Otherwise, values go to the model of the item that produced them when that
                    // item is exported, or else to the group's model. If neither applies, they are
                    // not attached.
                    if(itemsState.ContainsKey(processedFilter.Key)) {
                        InsertExportFilters(exportModels[processedFilter.Key], processedFilter.Value.Item2);
                    } else if(!string.IsNullOrEmpty(exportInfo.GroupName)) {
                        InsertExportFilters(exportModels[exportInfo.GroupName], processedFilter.Value.Item2);
                    }
                }
            }
            return exportModels;
        }

        /// <summary>
        /// Resolves the export options and mode for the requested item and returns the ExportInfo.
        /// The options container takes the title plus either the explicit format and preview
        /// options, or the format and any non-null Excel, image and PDF options from options. In
        /// single-item mode, a group or tab page switches the export to entire-dashboard mode
        /// restricted to that container. A tab container also switches to entire-dashboard mode,
        /// but without a group name.
        /// </summary>
        public static ExportInfo CreateExportInfo(Dashboard dashboard, string dashboardItemName, string title, ExtendedExportFormat format, DashboardExportMode mode, DashboardState state, ViewerState viewerState,
            IDashboardExportOptions options, DashboardPrintPreviewOptions printPreviewOptions) {
            ReportOptionsContainer optionsContainer = ReportOptionsContainer.Empty;
            optionsContainer.Title = title;
            if(options == null) {
                optionsContainer.ExportFormat = format;
                optionsContainer.PrintPreviewOptions = printPreviewOptions;
            } else {
                optionsContainer.ExportFormat = options.ExtendedExportFormat;
                if(options.ExcelOptions != null)
                    optionsContainer.ExcelOptions = options.ExcelOptions;
                if(options.ImageOptions != null)
                    optionsContainer.ImageOptions = options.ImageOptions;
                if(options.PdfOptions != null)
                    optionsContainer.PdfOptions = options.PdfOptions;
            }

            string itemType = null;
            string groupName = null;
            if(mode == DashboardExportMode.SingleItem) {
                // A tab page that shows a single item as the tab resolves to that item, so the
                // item's type, not TABPAGE, picks the options.
                DashboardItem item = GetSingleItemInTabPage(dashboard, dashboardItemName);
                if(item == null)
                    item = dashboard.GetDashboardItems().FirstOrDefault(i => i.ComponentName == dashboardItemName);
                if(item == null)
                    throw new ArgumentException(string.Format("The dashboard does not contain the {0} item or group.", dashboardItemName));
                itemType = Helper.GetDashboardItemType(item);
                switch(itemType) {
                    case "GROUP":
                        groupName = dashboardItemName;
                        mode = DashboardExportMode.EntireDashboard;
                        break;
                    case "TABPAGE":
                        groupName = dashboardItemName;
                        mode = DashboardExportMode.EntireDashboard;
                        break;
                    case "TABCONTAINER":
                        mode = DashboardExportMode.EntireDashboard;
                        break;
                }
            }
            // Entire-dashboard exports use the "Dashboard" options; a single item uses its item
            // type as the key.
            DashboardReportOptions options_REN = optionsContainer.GetOptions(mode == DashboardExportMode.EntireDashboard ? "Dashboard" : itemType);

            // Drops the group's own layout entry so that it gets no item model; with a null
            // groupName every entry is kept. The dictionary on the caller's viewerState is
            // replaced.
            viewerState.ItemsState = viewerState.ItemsState
                .Where(itemState => itemState.Key != groupName)
                .ToDictionary(i => i.Key, i => i.Value);

            ExportInfo exportInfo_Ren = new ExportInfo() {
                ExportOptions = options_REN,
                GroupName = groupName,
                Mode = mode,
                ViewerState = viewerState
            };

            return exportInfo_Ren;
        }

        /// <summary>
        /// Loads the dashboard from XML, collects the names of the components to export, and lays
        /// them out within viewerSize. It then builds both the ExportInfo and the export models,
        /// and adds the models to the caller's exportModels. Adding a name that the dictionary
        /// already holds throws ArgumentException.
        /// </summary>
        public static ExportInfo CreateExportInfo(DataService dataService, XDocument xDashboard, string dashboardId, string dashboardItemName, ExtendedExportFormat format, DashboardExportMode mode, Size viewerSize, DashboardState state,
            IDashboardExportOptions options, DashboardPrintPreviewOptions printPreviewOptions, IDictionary<string, ExportModel> exportModels, DashboardItemPadding itemsPadding) {
            Dashboard dashboard = new Dashboard();
            dashboard.LoadFromXDocument(xDashboard);

            string title;
            List<string> affectedItems = new List<string>();
            if(mode == DashboardExportMode.SingleItem) {
                DashboardItem dashboardItem = GetSingleItemInTabPage(dashboard, dashboardItemName);
                if(dashboardItem == null)
                    dashboardItem = dashboard.GetDashboardItems().FirstOrDefault(i => i.ComponentName == dashboardItemName);
                if(dashboardItem == null)
                    throw new ArgumentException(string.Format("The dashboard does not contain the {0} item or group.", dashboardItemName));
                // The title is the item's name in single-item mode and the dashboard title
                // otherwise.
                title = dashboardItem.Name;
                switch(Helper.GetDashboardItemType(dashboardItem)) {
                    case "GROUP":
                        affectedItems.Add(dashboardItemName);
                        // A group contributes itself and its direct children only; items inside
                        // nested groups are not listed.
                        affectedItems.AddRange(dashboard.ItemsAndGroups.Where(item => item.ParentContainerName == dashboardItemName).Select(item => item.ComponentName));
                        break;
                    case "TABPAGE":
                        FillAffectedPageItems(dashboard, dashboardItemName, affectedItems);
                        break;
                    case "TABCONTAINER":
                        // A tab container contributes its visible page and that page's content;
                        // with no pages, nothing is added.
                        string visiblePageName = GetVisiblePageName(dashboard, state, dashboardItemName);
                        if(visiblePageName != null) {
                            FillAffectedPageItems(dashboard, visiblePageName, affectedItems);
                        }
                        break;
                    default:
                        affectedItems.Add(dashboardItem.ComponentName);
                        break;
                }
            } else {
                title = dashboard.Title.Text;
                // For the entire dashboard, the list starts from every component. Tab containers,
                // the pages not shown and everything inside those pages are then removed.
                affectedItems.AddRange(dashboard.GetDashboardItems().Select(i => i.ComponentName));

                foreach(DashboardItem dashboardItem in dashboard.Items) {
                    TabContainerDashboardItem tabContainer = dashboardItem as TabContainerDashboardItem;
                    if(tabContainer != null) {
                        affectedItems.Remove(tabContainer.ComponentName);
                        string visiblePageName = GetVisiblePageName(dashboard, state, tabContainer.ComponentName);
                        if(visiblePageName != null) {
                            DashboardTabPage selectedPage = dashboard.TabPages[visiblePageName];

                            foreach(var tabPage in dashboard.TabPages.Where(p => p.TabContainer.ComponentName == tabContainer.ComponentName && p != selectedPage)) {
                                affectedItems.Remove(tabPage.ComponentName);
                                RemoveInvisibleItems(affectedItems, dashboard, tabPage);
                            }
                            if(GetSingleItemInTabPage(dashboard, visiblePageName) != null) {
                                // A visible page that shows its single item as the tab is dropped,
                                // so only the item remains in the layout.
                                affectedItems.Remove(visiblePageName);
                            }
                        }
                    }
                }
            }

            // The items state starts empty; CreateItemArea fills it with an area for each laid-out
            // item.
            ViewerState viewerState = new ViewerState() {
                Size = viewerSize,
                TitleHeight = 40,
                ItemsState = new Dictionary<string, ItemViewerClientState>(),
                ItemPadding = itemsPadding,
                GroupPadding = new DashboardItemPadding(DefaultDashboardGroupPadding),
            };

            // A dashboard without a layout gets one built for the viewer size, because
            // CreateItemArea walks LayoutRoot.
            if(dashboard.LayoutRoot == null || dashboard.LayoutRoot.ChildNodes.Count == 0) {
                dashboard.RebuildLayout(viewerSize.Width, viewerSize.Height);
            }
            var allDashboardItems = dashboard.GetDashboardItems().ToDictionary(i => i.ComponentName);
            // The indexer throws KeyNotFoundException for a collected name that GetDashboardItems
            // does not yield.
            var dashboardItems = affectedItems.Select(i => allDashboardItems[i]);
            ExportLayoutHelper.CreateItemArea(dashboard.LayoutRoot, dashboardItems, viewerSize, viewerState.ItemsState, viewerState.ItemPadding, viewerState.GroupPadding, 0, 0, 30);

            ExportInfo exportInfo = CreateExportInfo(dashboard, dashboardItemName, title, format, mode, state, viewerState, options, printPreviewOptions);

            // The model pass builds its own owner from the same data service and XML.
            foreach(var exportModel in GetExportModels(dataService, xDashboard, dashboard, dashboardId, exportInfo, state)) {
                exportModels.Add(exportModel);
            }

            return exportInfo;
        }

        /// <summary>
        /// Returns the single item of a tab page that shows its item as the tab, has no groups and
        /// holds exactly one item. Returns null in every other case, including names that are not
        /// tab pages.
        /// </summary>
        public static DashboardItem GetSingleItemInTabPage(Dashboard dashboard, string tabPageName) {
            if(dashboard.TabPages.ContainsName(tabPageName)) {
                DashboardTabPage tabPage = dashboard.TabPages[tabPageName];
                if(tabPage.ShowItemAsTabPage && dashboard.Groups.Count(g => g.ParentContainer == tabPage) == 0) {
                    List<DashboardItem> items = dashboard.Items.Where(i => i.ParentContainer == tabPage).ToList();
                    if(items.Count == 1) {
                        return items[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends in list order to FilterValues, the list that CreateExportModel initializes.
        /// </summary>
        static void InsertExportFilters(ExportModel exportModel, List<DimensionFilterValues> filterValues) {
            filterValues.ForEach(v => {
                exportModel.FilterValues.Add(v);
            });
        }

        /// <summary>
        /// Returns the page named in the tab container's state entry. Without such an entry, it
        /// returns the first tab page that belongs to the container, in dashboard.TabPages order. A
        /// state entry with a null page name gives null, and so does a container without pages. The
        /// cast throws InvalidCastException when the name is not a tab container.
        /// </summary>
        static string GetVisiblePageName(Dashboard dashboard, DashboardState state, string tabContainerName) {
            string activePageName = null;
            var tabContainerState = state == null ? null : state.Items.Where(i => i.ItemName == tabContainerName).FirstOrDefault();
            if(tabContainerState != null) {
                activePageName = tabContainerState.TabPageName;
            } else {
                TabContainerDashboardItem tabContainer = (TabContainerDashboardItem)dashboard.Items[tabContainerName];
                var defaultPage = dashboard.TabPages.Where(p => p.TabContainer == tabContainer).FirstOrDefault();
                if(defaultPage != null) {
                    activePageName = defaultPage.ComponentName;
                }
            }
            return activePageName;
        }

        /// <summary>
        /// Removes from affectedItems every group and item nested anywhere under parent, recursing
        /// through groups. List.Remove drops only the first occurrence of each name.
        /// </summary>
        public static void RemoveInvisibleItems(List<string> affectedItems, Dashboard dashboard, IDashboardItemContainer parent) {
            foreach(DashboardItemGroup group in dashboard.Groups) {
                if(group.ParentContainer == parent) {
                    affectedItems.Remove(group.ComponentName);
                    RemoveInvisibleItems(affectedItems, dashboard, group);
                }
            }
            dashboard.Items.Where(i => i.ParentContainer == parent)
                .ToList()
                .ForEach(i => affectedItems.Remove(i.ComponentName));
        }

        /// <summary>
        /// Adds the page, its direct children and the children of those children to affectedItems.
        /// Components nested three or more levels below the page are not added.
        /// </summary>
        public static void FillAffectedPageItems(Dashboard dashboard, string visiblePageName, List<string> affectedItems) {
            affectedItems.Add(visiblePageName);
            List<DashboardItem> pageItems = dashboard.ItemsAndGroups.Where(item => item.ParentContainerName == visiblePageName).ToList();
            affectedItems.AddRange(pageItems.Select(i => i.ComponentName));
            pageItems.ForEach(pi => {
                affectedItems.AddRange(dashboard.ItemsAndGroups.Where(i => i.ParentContainer == pi).Select(item => item.ComponentName));
            });
        }

        /// <summary>
        /// Converts a named date-time period of the item into a [start, end] selection. With a Year
        /// group interval each bound becomes the year as an int; otherwise it is the DateTime
        /// itself, and a missing bound stays null. When startEndValues is given,
        /// RangeFilterSelectionHelper.GetMinMaxValues combines the bounds with it. Returns null
        /// when the period is missing, the converter yields no dates, or the item has no argument
        /// dimension. SingleOrDefault throws if two periods share the name.
        /// </summary>
        public static object[] GetRangePeriodSelection(ISupportDateTimePeriods dateTimePeriodsItem, string periodName, object[] startEndValues) {
            DateTimePeriod period = dateTimePeriodsItem.DateTimePeriods.SingleOrDefault(p => p.Name == periodName);
            if(period != null) {
                DateTime?[] startEndDate = DateTimePeriodConterter.ToDate(period);
                Dimension argumentDimension = dateTimePeriodsItem.Argument;
                if(startEndDate != null && argumentDimension != null) {
                    DateTimeGroupInterval groupInterval = argumentDimension.ActualDateTimeGroupInterval;
                    object startValue = GetRangeSelectedValue(startEndDate[0], groupInterval);
                    object endValue = GetRangeSelectedValue(startEndDate[1], groupInterval);
                    if(startEndValues != null) {
                        return RangeFilterSelectionHelper.GetMinMaxValues(argumentDimension, startValue, endValue, startEndValues);
                    } else {
                        return new object[] { startValue, endValue };
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds models for the item and for each of its master-filter items. It then lays out all
        /// dashboard items within itemSize to learn each viewer area. Finally it fills every
        /// model's filters from its masters, without formatted export values.
        /// </summary>
        public static IDictionary<string, ExportModel> CreateExportModels(DataService dataService, XDocument document, Dashboard dashboard, string dashboardId, DashboardState state, string itemName, Size itemSize) {
            Dictionary<string, ExportModel> exportModels = new Dictionary<string, ExportModel>();
            exportModels.Add(itemName, CreateExportModel(dataService, document, dashboard, dashboardId, state, itemName, itemSize, null));

            foreach(string masterItemName in GetMasterFilterItems(dashboard, itemName)) {
                exportModels.Add(masterItemName, CreateExportModel(dataService, document, dashboard, dashboardId, state, masterItemName, itemSize, null));
            }

            Dictionary<string, ItemViewerClientState> itemsState = new Dictionary<string, ItemViewerClientState>();
            // The layout covers every item so that UpdateFilters can read the area of any master
            // item by name. Item padding is zero here.
            ExportLayoutHelper.CreateItemArea(dashboard.LayoutRoot, dashboard.GetDashboardItems(), itemSize, itemsState, new DashboardItemPadding(0),
                new DashboardItemPadding(DefaultDashboardGroupPadding), 0, 0, 30);

            foreach(var exportItem in exportModels) {
                UpdateFilters(exportItem.Key, exportItem.Value, dataService, document, dashboard, dashboardId, state, itemsState, false);
            }
            return exportModels;
        }

        /// <summary>
        /// For each master item of itemName, rebuilds the master's model at its laid-out size,
        /// derives its filters and appends them to exportModel. The itemState lookup throws
        /// KeyNotFoundException for a master without a layout entry. Filters is reassigned after
        /// each master, always to the same growing list.
        /// </summary>
        static void UpdateFilters(string itemName, ExportModel exportModel, DataService dataService, XDocument document, Dashboard dashboard, string dashboardId, DashboardState state, IDictionary<string, ItemViewerClientState> itemState,
            bool createExportFilters) {
            List<ItemFilterModel> masterItemFilters = new List<ItemFilterModel>();
            foreach(string masterItemName in GetMasterFilterItems(dashboard, itemName)) {
                var viewerArea = itemState[masterItemName].ViewerArea;
                ExportModel masterItemExportModel = CreateExportModel(dataService, document, dashboard, dashboardId, state, masterItemName, new Size(viewerArea.Width, viewerArea.Height), null);
                // A fresh owner is created for each master item.
                var owner = CreateExportOwner(dataService, document, dashboardId);
                // The affected item's state model is passed, not the master's. CreateItemFilters
                // reads it only when it builds map export values.
                var masterItemFilterModel = CreateItemFilters(owner, exportModel.StateModel, dashboard, state, masterItemName, masterItemExportModel.SelectedValues, masterItemExportModel.StateModel.DrilldownValues, createExportFilters);
                if(masterItemFilterModel.Item1 != null) {
                    masterItemFilters.Add(masterItemFilterModel.Item1);
                }
                foreach(var val in masterItemFilterModel.Item2) {
                    exportModel.FilterValues.Add(val);
                }
                if(masterItemFilters.Count > 0) {
                    exportModel.StateModel.Filters = masterItemFilters;
                }
            }
        }

        /// <summary>
        /// Fill loads the owner from the data service and the dashboard XML before any query.
        /// </summary>
        static ExportInfoOwnerBase CreateExportOwner(DataService dataService, XDocument document, string dashboardId) {
            ExportInfoOwnerBase owner = new NoneVisualExportInfoOwner();
            owner.Fill(dataService, document, dashboardId);
            return owner;
        }

        /// <summary>
        /// Turns one master item's drill-down path and selection into an applied filter. When
        /// createExportFilters is true, it also produces formatted values to display. Each drilled
        /// level becomes a one-value dimension filter. Range and date filters turn the first
        /// selected row into a range. Maps use clusterization selection points when present, and
        /// other items use row-aligned value lists per dimension. The applied filter is null when
        /// nothing was produced.
        /// </summary>
        static Tuple<ItemFilterModel, List<DimensionFilterValues>> CreateItemFilters(ExportInfoOwnerBase owner, StateModel stateModel, Dashboard dashboard, DashboardState state, string itemName, IList selectedValues,
            IEnumerable<object> drilldownValues, bool createExportFilters) {
            List<DimensionFilterModel> dimensionFilterModels = new List<DimensionFilterModel>();
            List<DimensionFilterValues> filterValues = new List<DimensionFilterValues>();

            // Throws when itemName is not a data item among dashboard.Items.
            DataDashboardItem item = ValidateItemStateName<DataDashboardItem>(dashboard, itemName);
            IList<Dimension> dimensions = item.SelectionDimensionList;
            List<DimensionFilterValues> drilldownFilterValues = null;
            int drilldownValuesCount = 0;
            if(drilldownValues != null) {
                var values = drilldownValues.ToList();
                // The labeled drill-down values are built even when no export filters are
                // requested, because their count sets how many levels get filtered.
                drilldownFilterValues = CreateDrillDownFilterValues(owner, dashboard, state, itemName, drilldownValues, dimensions);
                drilldownValuesCount = drilldownFilterValues.Count;
                for(int i = 0; i < drilldownValuesCount; i++) {
                    DimensionFilterModel dimensionModel = new DimensionFilterModel() {
                        Model = CreateDimensionModel(dimensions[i]),
                        FilterValues = new List<object> { values[i] }
                    };
                    dimensionFilterModels.Add(dimensionModel);
                }
            }
            if(selectedValues != null && selectedValues.Count > 0) {
                switch(Helper.GetDashboardItemType(item)) {
                    case "RANGEFILTER":
                    case "DATEFILTER":
                        DateFilterDashboardItem dateDashboardItem = item as DateFilterDashboardItem;
                        RangeFilterDashboardItem rangeDashboardItem = item as RangeFilterDashboardItem;
                        Dimension dimension = dateDashboardItem != null ? dateDashboardItem.Dimension : rangeDashboardItem?.Argument;
                        // Only the first row is read; its first two elements are the left and
                        // right bounds of the range.
                        object[] selection = (object[])selectedValues[0];
                        object start = selection[0], end = selection[1];
                        dimensionFilterModels.Add(new DimensionFilterModel() {
                            Model = CreateDimensionModel(dimension), Range = new MasterFilterRange() { Start = null, End = null, Left = start, Right = end }
                        });
                        // Display values are made only when the item has a dimension. The
                        // dimension filter above is added in any case, with a model that may be
                        // null.
                        if(createExportFilters && dimension != null)
                            filterValues.Add(new DimensionFilterValues() {
                                Name = dimension.DisplayName,
                                Values = new List<FormattableValue>() {
                                    new FormattableValue() { Type = MasterFilterValueType.Range, RangeLeft = start,
                                        RangeRight = end, Format = GetDimensionFormat(owner, dashboard, state, itemName, dimension)}
                                }
                            });
                        break;
                    case "GEOPOINTMAP":
                    case "BUBBLEMAP":
                    case "PIEMAP":
                        GeoPointMapDashboardItemBase mapItem = (GeoPointMapDashboardItemBase)item;
                        var clusterizationStateModel = owner.GetClusterizationStateModel(itemName, null, Size.Empty);
                        IList selectedValuesEx = selectedValues;
                        // Points from clusterization replace the raw selection, each converted to
                        // an object[] row.
                        if(clusterizationStateModel != null && clusterizationStateModel.SelectionPoints != null) {
                            selectedValuesEx = ValuesSetHelper.AsSelectionRows(clusterizationStateModel.SelectionPoints).Select(row => row.ToArray()).ToList();
                        }

                        // Passing true keeps every row, so index i in each value list belongs to
                        // the i-th selected point.
                        var masterFilterValues = CreateMasterFilterValues(selectedValuesEx, item.IsDrillDownEnabled, drilldownValuesCount, dimensions, true);
                        dimensionFilterModels.AddRange(ToDimensionFilterModels(masterFilterValues));

                        if(createExportFilters) {
                            var mdDData = owner.GetMultiDimensionalData(itemName, stateModel);
                            List<DevExpress.DashboardCommon.ViewerData.AxisPoint> axisPoints = new List<DevExpress.DashboardCommon.ViewerData.AxisPoint>();
                            for(var i = 0; i < selectedValuesEx.Count; i++) {
                                // Pairs each dimension's UniqueId with the value of point i, then
                                // finds the matching axis points on the "Default" axis.
                                var unicalValues = masterFilterValues.Select(val => new KeyValuePair<string, object>(val.Key.UniqueId, val.Value[i])).ToList();
                                axisPoints.AddRange(mdDData.GetAxisPointsByUniqueValues("Default", unicalValues).ToList());
                            }
                            // Adds one entry per tooltip dimension, formatted with that
                            // dimension's format. Each entry lists the dimension's distinct values
                            // under every matched point; a value repeated across points stays
                            // repeated.
                            foreach(var tooltipDimension in mapItem.TooltipDimensions) {
                                ValueFormatViewModel format = GetDimensionFormat(owner, dashboard, state, itemName, tooltipDimension);
                                DimensionFilterValues dimensionFilterValues = new DimensionFilterValues() {
                                    Name = tooltipDimension.DisplayName,
                                    Values =
                                    axisPoints.SelectMany(axisPoint =>
                                        axisPoint.GetAxisPointsByDimension(mdDData.GetDimensionDescriptorByID(tooltipDimension.UniqueId), true)
                                            .Select(point => point.Value)
                                            .Distinct()
                                            .Select(val => CreateFilterValue(val, format))
                                    ).ToList()
                                };
                                filterValues.Add(dimensionFilterValues);
                            }
                        }
                        break;
                    default:
                        // Applied filters keep every row, while the display list built below drops
                        // repeats within each dimension.
                        masterFilterValues = CreateMasterFilterValues(selectedValues, item.IsDrillDownEnabled, drilldownValuesCount, dimensions, true);
                        dimensionFilterModels.AddRange(ToDimensionFilterModels(masterFilterValues));
                        if(createExportFilters) {
                            // Drill-down labels come before the selection's values.
                            if(drilldownFilterValues != null)
                                filterValues.AddRange(drilldownFilterValues);

                            masterFilterValues = CreateMasterFilterValues(selectedValues, item.IsDrillDownEnabled, drilldownValuesCount, dimensions, false);
                            foreach(var keyVal in masterFilterValues) {
                                Dimension keyDimension = keyVal.Key;
                                ValueFormatViewModel format = GetDimensionFormat(owner, dashboard, state, itemName, keyDimension);
                                DimensionFilterValues val = new DimensionFilterValues() {
                                    Name = keyDimension.DisplayName,
                                    Values = new List<FormattableValue>()
                                };
                                foreach(var filter in keyVal.Value) {
                                    val.Values.Add(CreateFilterValue(filter, format));
                                }
                                filterValues.Add(val);
                            }
                        }
                        break;
                }
            }
            // A null filter tells callers there is nothing to apply.
            ItemFilterModel itemFilter = null;
            if(dimensionFilterModels.Count > 0) {
                itemFilter = new ItemFilterModel() {
                    DimensionFilters = dimensionFilterModels
                };
            }
            return new Tuple<ItemFilterModel, List<DimensionFilterValues>>(itemFilter, filterValues);
        }

        /// <summary>
        /// Creates one dimension filter per dictionary entry, using the entry's list as its filter
        /// values.
        /// </summary>
        static IEnumerable<DimensionFilterModel> ToDimensionFilterModels(Dictionary<Dimension, List<object>> masterFilterValues) {
            List<DimensionFilterModel> models = new List<DimensionFilterModel>();
            foreach(var pair in masterFilterValues) {
                DimensionFilterModel dimensionModel = new DimensionFilterModel() {
                    Model = CreateDimensionModel(pair.Key), FilterValues = pair.Value
                };
                models.Add(dimensionModel);
            }
            return models;
        }
        /// <summary>
        /// A Year interval yields only the year number as an int; other intervals keep the full
        /// DateTime, and a null date stays null.
        /// </summary>
        static object GetRangeSelectedValue(DateTime? date, DateTimeGroupInterval interval) {
            if(date != null) {
                return interval == DateTimeGroupInterval.Year ? (object)date.Value.Year : date.Value;
            }
            return null;
        }
        /// <summary>
        /// Looks the name up in the top-level dashboard.Items and throws, with the expected type in
        /// the message, when the item is not a T.
        /// </summary>
        static T ValidateItemStateName<T>(Dashboard dashboard, string itemName) where T : DashboardItem {
            T dashboardItem = dashboard.Items[itemName] as T;
            if(dashboardItem == null)
                throw new InvalidOperationException(string.Format("An item with the {0} name is not {1}.", itemName, typeof(T)));
            return dashboardItem;
        }
        /// <summary>
        /// Copies the fields that identify a dimension and its grouping. A null dimension gives a
        /// null model, which range and date filters can receive.
        /// </summary>
        public static DimensionModel CreateDimensionModel(Dimension argument) {
            if(argument == null) {
                return null;
            }
            return new DimensionModel() {
                DataMember = argument.DataMember,
                ExactDateFormat = argument.DateTimeFormat.ExactDateFormat,
                DateTimeGroupInterval = argument.ActualDateTimeGroupInterval,
                ID = argument.UniqueId,
                TextGroupInterval = argument.TextGroupInterval,
            };
        }

        /// <summary>
        /// Wraps a single value as a non-range formattable value with the given format.
        /// </summary>
        static FormattableValue CreateFilterValue(object value, ValueFormatViewModel format) {
            return new FormattableValue() {
                Type = MasterFilterValueType.Value,
                Format = format,
                Value = value
            };
        }
    }
}
