/*
 * Serves dashboard viewer requests such as layout, per-item data, grid and filter data, export,
 * parameter values, field metadata and coloring by forwarding them to a DataService. Most methods
 * build a new DataService through CreateDataService. Each one wraps the same data server, coloring
 * server, events provider and configurator, and receives the constant DashboardId together with
 * XDashboard. Item requests first turn an XpfItemState into a StateModel through CreateStateModel
 * and UpdateFilters, which convert the item's own drill-down state and its master items'
 * selections into filter models. Parameter values come from a DashboardState the caller passes in,
 * or from a snapshot of the dashboard's current parameters built by CreateDashboardState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.Data;
using DevExpress.DashboardCommon.Native.Services;
using System.Xml.Linq;
using DevExpress.DashboardCommon.ViewerData;
using System.IO;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.XtraPrinting;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Serialization;
using System.Data.Common;
using DevExpress.DashboardCommon.Native.ModelSerializer.Services;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.DashboardCommon.ViewerData.Maps;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DashboardCommon.Native.CriteriaVisitors;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DashboardCommon.Native;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    /// <summary>
    /// Base class for the service. Derived classes implement data source refresh and reload, and
    /// may override CreateItemData to change how item data is produced.
    /// </summary>
    public abstract class XPFServiceBase : IXPFService {
        /// <summary>
        /// Identifier passed as the dashboard id to every DataService call in this class.
        /// </summary>
        protected const string DashboardId = "dashboard1";
        private readonly IDataEventsProvider dataEventsProvider;
        private readonly IDataServiceConfigurator configurator;
        private readonly IDashboardDataServer dataServer;
        /// <summary>
        /// Built once in the constructor from the dashboard and handed to every DataService this
        /// instance creates, so they all share its global coloring cache and palette.
        /// </summary>
        private readonly CacheableColoringServer colorizationServer;
        public Dashboard Dashboard { get; private set; }
        protected XDocument XDashboard {
            get { return new XDocument(); }
        }
        protected IDashboardDataServer DataServer {
            get { return dataServer; }
        }
        protected IDataEventsProvider DataEventsProvider {
            get { return dataEventsProvider; }
        }
        protected XPFServiceBase(IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator, IDashboardDataServer dataServer, Dashboard dashboard) {
            this.dataEventsProvider = dataEventsProvider;
            this.configurator = configurator;
            this.dataServer = dataServer;
            Dashboard = dashboard;
            colorizationServer = new CacheableColoringServer(dashboard);
        }
        public DevExpress.DashboardCommon.Layout.DashboardPane GetLayout() {
            // Converts the dashboard's layout tree into a pane tree. When the converter returns
            // null, the default root pane is returned instead.
            return (DevExpress.DashboardCommon.Layout.DashboardPane)DashboardLayoutConverter.Convert(Dashboard.LayoutRoot, new DashboardPaneFactory()) ?? DevExpress.DashboardCommon.Layout.DashboardPane.DefaultRootPane;
        }
        public abstract void RefreshDataSource(string dataSourceName, Dictionary<string, List<string>> schema);
        public abstract void ReloadDataSource(string dataSourceName, string[] queries, List<DevExpress.Data.IParameter> parameters);
        /// <summary>
        /// PrepareExport fills the new DataService with the owner's state before the export models
        /// are built. The service then produces the printable component from those models and the
        /// dashboard exporter.
        /// </summary>
        public IPrintable GetPrintableComponent(ExportInfo exportInfo, DashboardState state, ClientExportInfoOwner stateOwner) {
            var dataService = PrepareExport(stateOwner);
            var exportModels = DashboardExportModelConfigurator.GetExportModels(stateOwner, Dashboard, exportInfo, state);
            var args = new ExportArgs() { ExportInfo = exportInfo, Exporter = DevExpress.DashboardExport.DashboardExporter.Instance };
            return dataService.GetPrintableComponent(this.XDashboard, DashboardId, exportModels, args);
        }
        /// <summary>
        /// Follows the same steps as GetPrintableComponent but returns a report holder, paired with
        /// the same ExportInfo object that was passed in.
        /// </summary>
        public Tuple<IReportHolder, ExportInfo> GetReportInfo(ExportInfo exportInfo, DashboardState dashboardState, ClientExportInfoOwner stateOwner) {
            var dataService = PrepareExport(stateOwner);
            var exportModels = DashboardExportModelConfigurator.GetExportModels(stateOwner, Dashboard, exportInfo, dashboardState);
            var args = new ExportArgs() { ExportInfo = exportInfo, Exporter = DevExpress.DashboardExport.DashboardExporter.Instance };
            return new Tuple<IReportHolder, ExportInfo>(dataService.GetReportHolder(XDashboard, DashboardId, exportModels, args), exportInfo);
        }
        public void PerformExport(Stream stream, ExportInfo exportInfo, DashboardState dashboardState, ClientExportInfoOwner stateOwner) {
            var dataService = PrepareExport(stateOwner);
            PerformExportInternal(dataService, stream, exportInfo, dashboardState, stateOwner);
        }
        /// <summary>
        /// Overload for callers without a client-side owner: a NoneVisualExportInfoOwner stands in
        /// as the state owner for both filling the service and building the export models.
        /// </summary>
        public void PerformExport(Stream stream, ExportInfo exportInfo, DashboardState dashboardState) {
            ExportInfoOwnerBase stateOwner = new NoneVisualExportInfoOwner();
            var dataService = PrepareExport(stateOwner);
            PerformExportInternal(dataService, stream, exportInfo, dashboardState, stateOwner);
        }
        /// <summary>
        /// Gives each export its own DataService and lets the owner write its state into it before
        /// any export call uses it.
        /// </summary>
        DataService PrepareExport(ExportInfoOwnerBase stateOwner) {
            var dataService = CreateDataService();
            stateOwner.Fill(dataService, XDashboard, DashboardId);
            return dataService;
        }
        /// <summary>
        /// Same flow as the other export methods, except that the target stream goes into
        /// ExportArgs so the exporter writes its output there.
        /// </summary>
        void PerformExportInternal(DataService dataService, Stream stream, ExportInfo exportInfo, DashboardState dashboardState, ExportInfoOwnerBase stateOwner) {
            var exportModels = DashboardExportModelConfigurator.GetExportModels(stateOwner, Dashboard, exportInfo, dashboardState);
            var args = new ExportArgs() { ExportInfo = exportInfo, Exporter = DevExpress.DashboardExport.DashboardExporter.Instance, Stream = stream };
            dataService.GetExportData(XDashboard, DashboardId, exportModels, args);
        }
        /// <summary>
        /// Parameters for the state model come from the supplied dashboardState rather than from
        /// the dashboard's current parameter values. No cancellation token is used.
        /// </summary>
        public DashboardItemDataInfo GetDashboardItemData(XpfItemState state, DashboardState dashboardState) {
            StateModel stateModel = CreateStateModel(state, dashboardState);
            DashboardPaneContentEx itemData = CreateItemData(state.Name, stateModel, CancellationToken.None);
            return new DashboardItemDataInfo(itemData);
        }
        /// <summary>
        /// Same as the overload above, but the token is passed through to data retrieval so the
        /// request can be cancelled.
        /// </summary>
        public DashboardItemDataInfo GetDashboardItemData(XpfItemState state, DashboardState dashboardState, CancellationToken token) {
            StateModel stateModel = CreateStateModel(state, dashboardState);
            DashboardPaneContentEx itemData = CreateItemData(state.Name, stateModel, token);
            return new DashboardItemDataInfo(itemData);
        }
        /// <summary>
        /// Without a DashboardState, the parameters are taken from the dashboard's current values
        /// through CreateStateModel(state).
        /// </summary>
        public DashboardItemDataInfo GetDashboardItemData(XpfItemState state) {
            return GetDashboardItemData(state, CancellationToken.None);
        }
        public DashboardItemDataInfo GetDashboardItemData(XpfItemState state, CancellationToken token)
        {
            return GetItemData(state, token);
        }
        /// <summary>
        /// Wraps the raw item data in a grid data controller and data source, then adds extra
        /// property descriptors for formatting and special columns. For example, two format rules
        /// where one uses a bar condition, plus one hyperlink column, add four descriptors. The
        /// cast expects a grid view model and throws InvalidCastException for any other kind.
        /// </summary>
        public DashboardItemDataInfo GetGridData(XpfItemState state, CancellationToken token) {
            DashboardItemDataInfo result = GetItemData(state, token);
            var viewModel = ((GridDashboardItemViewModel)result.ViewModel);
            ConditionalFormattingModel condModel = result.ConditionalModel;
            MultiDimensionalData mdData = result.MDData;
            GridViewerDataController viewerDataController = new GridViewerDataController(viewModel, condModel, mdData);
            result.DataController = viewerDataController;
            GridMultiDimensionalDataSource data = viewerDataController.GetDataSource();
            result.Data = data;
            if(condModel.RuleModels.Count > 0) {
                for(int i = 0; i < condModel.RuleModels.Count; i++) {
                    var formatRule = ((GridFormatRuleModel)condModel.RuleModels[i]);
                    data.Properties.Add(new XpfGridFormatConditionalPD(mdData, formatRule));
                    // A bar condition gets a second, bar-specific descriptor in addition to the
                    // general one added for every rule.
                    if((object)condModel.RuleModels[i].ConditionModel is BarConditionModel) {
                        data.Properties.Add(new XpfBarGridFormatConditionalPD(mdData, formatRule));
                    }
                }
            }
            // Hyperlink columns get a descriptor built from the URI pattern and attribute id.
            // Sparkline columns get a tooltip descriptor that reads from the grid data source
            // itself, not from the multidimensional data.
            foreach(GridColumnViewModel column in viewModel.Columns) {
                if(column.ColumnType == GridColumnType.Hyperlink) {
                    data.Properties.Add(new XpfGridHyperlinkPD(mdData, column.DataId, column.DataAttributeId, column.UriPattern));
                }
                if(column.ColumnType == GridColumnType.Sparkline) {
                    data.Properties.Add(new XpfGridSparklineToolTipPD(data, column.DataId));
                }
            }
            return result;
        }
        /// <summary>
        /// Dynamic-list parameter lookups are evaluated with parameter values taken from the
        /// supplied state.
        /// </summary>
        public IEnumerable<ParameterValueViewModel> GetParameterValues(string dataSourceId, Type parameterType, DynamicListLookUpSettings lookUpSettings, DashboardState state) {
            var dataService = CreateDataService();
            return dataService.GetParameterValues(DashboardId, dataSourceId, XDashboard, parameterType, lookUpSettings, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, state));
        }
        /// <summary>
        /// Builds a filter-element data controller over the item's multidimensional data and stores
        /// both the controller and the data source it creates on the result.
        /// </summary>
        public DashboardItemDataInfo GetFilterInfo(XpfItemState state, CancellationToken token) {
            DashboardItemDataInfo result = this.GetItemData(state, token);
            FilterElementViewerDataController viewerDataController =
                FilterElementViewerDataController.CreateInstance((FilterElementDashboardItemViewModel)result.ViewModel, result.MDData, false);
            result.Data = viewerDataController.CreateDataSource();
            result.DataController = viewerDataController;
            return result;
        }
        public IEnumerable<object> GetDimensionUniqueValues(string dataSourceId, string queryName, string itemId, string dimensionId, DashboardState state) {
            // First throws InvalidOperationException when no item has this component name. If the
            // item is not a DataDashboardItem, or has no data item with this unique id, the method
            // returns an empty array and creates no DataService.
            DataDashboardItem item = Dashboard.GetDashboardItems().First(i => i.ComponentName == itemId) as DataDashboardItem;
            DataItem dataItem = item == null ? null : item.DataItems.FirstOrDefault(d => d.UniqueId == dimensionId);
            if(dataItem != null) {
                // The data service takes the dimension as XML, so the data item is serialized here
                // with its own DefaultId in the serialization context.
                DataItemXmlSerializationContext context = new DataItemXmlSerializationContext() { DefaultId = dataItem.DefaultId };
                var xDataItem = DataItemXmlHelper.SaveDataItemToXml(dataItem, context);
                var dataService = CreateDataService();
                return dataService.GetDimensionUniqueValues(DashboardId, dataSourceId, XDashboard, queryName, xDataItem, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, state));
            }
            return new object[] { };
        }
        public DashboardPaneContentEx GetMapShapeFileModel(string itemName) {
            var dataService = CreateDataService();
            return dataService.GetMapShapeFileModel(XDashboard, DashboardId, itemName);
        }
        /// <summary>
        /// Returns the palette already held by the coloring server when there is one. Otherwise a
        /// new DataService is asked for it.
        /// </summary>
        public DashboardPalette GetDashboardPalette() {
            DashboardPalette result = colorizationServer.ActualDashboardPalette;
            if(result == null) {
                var dataService = CreateDataService();
                result = dataService.GetDashboardPalette(DashboardId);
            }
            return result;
        }
        /// <summary>
        /// This method and the metadata queries below take parameter values from a snapshot of the
        /// dashboard's current parameters, because they receive no DashboardState.
        /// </summary>
        public IEnumerable<DataFieldModel> GetFieldList(string dataSourceId, string queryName, string fieldPath) {
            var dataService = CreateDataService();
            return dataService.GetFieldList(DashboardId, dataSourceId, XDashboard, queryName, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()), fieldPath);
        }
        public DataFieldModel GetDataField(string dataSourceId, string queryName, string dataMember) {
            var dataService = CreateDataService();
            return dataService.GetDataField(DashboardId, dataSourceId, XDashboard, queryName, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()), dataMember);
        }
        public string GetOlapDimensionMemberCaption(string dataSourceId, string columnName, string memberName) {
            var dataService = CreateDataService();
            return dataService.GetOlapDimensionMemberCaption(DashboardId, dataSourceId, columnName, memberName, XDashboard, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()));
        }
        public InferredType QueryExpressionType(string dataSourceId, string queryName, string expression, string fieldName) {
            var dataService = CreateDataService();
            return dataService.QueryExpressionType(DashboardId, dataSourceId, XDashboard, queryName, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()), expression, fieldName);
        }
        public InferredType QueryModelExpressionType(string dataSourceId, string queryName, string expression) {
            var dataService = CreateDataService();
            return dataService.QueryModelExpressionType(DashboardId, dataSourceId, XDashboard, queryName, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()), expression);
        }
        public string GetCalculatedFieldPatchedExpression(string dataSourceId, CalculatedField field, Type toType) {
            var dataService = CreateDataService();
            return dataService.GetCalculatedFieldPatchedExpression(DashboardId, dataSourceId, XDashboard, DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, CreateDashboardState()), field, toType);
        }
        /// <summary>
        /// Shared path for requests without a DashboardState. The state model therefore uses the
        /// dashboard's current parameter values.
        /// </summary>
        DashboardItemDataInfo GetItemData(XpfItemState state, CancellationToken token) {
            DashboardPaneContentEx itemData = CreateItemData(state.Name, CreateStateModel(state), token);
            return new DashboardItemDataInfo(itemData);
        }
        /// <summary>
        /// Asks a new DataService for the content of one item, identified by name, using the given
        /// state model. The token is passed through so the request can be cancelled.
        /// </summary>
        protected virtual DashboardPaneContentEx CreateItemData(string itemId, StateModel stateModel, CancellationToken token) {
            var dataService = CreateDataService();
            return dataService.GetItemData(XDashboard, DashboardId, itemId, stateModel, token);
        }
        /// <summary>
        /// The external schema for the untyped column names is applied on the data server before
        /// the DataService is created and asked for the underlying rows for the given column and
        /// row values.
        /// </summary>
        public DashboardUnderlyingDataSet GetUnderlyingData(XpfItemState state, IList columnValues, IList rowValues, IList untypedColumnNames, CancellationToken cancellationToken) {
            dataServer.ApplyExternalSchema(state.Name, untypedColumnNames);
            var dataService = CreateDataService();
            return dataService.GetUnderlyingDataSet(XDashboard, DashboardId, state.Name, CreateStateModel(state), columnValues, rowValues, untypedColumnNames, cancellationToken);
        }
        /// <summary>
        /// The coloring cache lives in the shared coloring server, so resetting it here affects
        /// every DataService this instance creates afterwards.
        /// </summary>
        public void ResetGlobalColoringCache(ColorRepository cache) {
            colorizationServer.ResetGlobalColoringCache(cache);
        }
        public ColorRepository GetGlobalColoringCache() {
            return colorizationServer.GetGlobalColoringCache();
        }
        /// <summary>
        /// Uses the dashboard's current parameters. stateModel.Parameters is only assigned when
        /// state.State is non-null.
        /// </summary>
        public ColorRepository CreateItemColoringCache(XpfItemState state) {
            StateModel stateModel = CreateStateModel(state);
            var dataService = CreateDataService();
            return dataService.CreateItemColorizationModel(XDashboard, DashboardId, state.Name, stateModel, stateModel.Parameters);
        }
        StateModel CreateStateModel(XpfItemState state) {
            return CreateStateModel(state, CreateDashboardState());
        }
        /// <summary>
        /// Selected layer, parameters and drill-down values are copied only when the item has a
        /// state. Map clusterization data is copied when present, with each selection point turned
        /// into a latitude/longitude row. UpdateFilters then adds master filters and may replace
        /// the drill-down values.
        /// </summary>
        StateModel CreateStateModel(XpfItemState state, DashboardState dashboardState) {
            StateModel stateModel = new StateModel();
            DashboardItemState currentState = state.State;
            if(currentState != null) {
                stateModel.SelectedElementIndex = currentState.SelectedLayerIndex;
                stateModel.Parameters = DashboardExportModelConfigurator.GetDashboardParameters(Dashboard, dashboardState);
                stateModel.DrilldownValues = currentState.DrillDownValues;
            }
            if (state.ClusterizationInfo != null) {
                stateModel.ClusterizationInfo = new MapClusterizationStateModel() {
                    Viewport = state.ClusterizationInfo.Viewport,
                    ClientSize = state.ClusterizationInfo.ClientSize,
                    SelectionPoints = state.ClusterizationInfo.SelectionPoints?.Select(point => ValuesSetHelper.AsSelectionRow(new List<object> { point.Latitude, point.Longitude })).AsValuesSet()
                };
            }
            stateModel.ExpandingModel = state.Expand;
            UpdateFilters(stateModel, state);
            return stateModel;
        }
        /// <summary>
        /// Takes a snapshot of each dashboard parameter's name, value and type, so parameter
        /// lookups can run without a state supplied by the caller.
        /// </summary>
        DashboardState CreateDashboardState() {
            DashboardState dashboardState = new DashboardState();
            foreach(var item in Dashboard.Parameters)
                dashboardState.Parameters.Add(new DashboardParameterState(item.Name, item.Value, item.Type));
            return dashboardState;
        }
        /// <summary>
        /// Converts the states of the item's master items into one ItemFilterModel per master that
        /// actually filters. When MasterStates is null the method returns early, and
        /// stateModel.Filters and the drill-down values are left as they are.
        /// </summary>
        void UpdateFilters(StateModel stateModel, XpfItemState itemState) {
            List<DashboardItemState> masterFilterStates = itemState.MasterStates;
            if(masterFilterStates == null) 
                return;
            List<object> stateDrillDownValues = itemState.State.DrillDownValues;
            // A non-empty drill-down list on the item state replaces the value set in
            // CreateStateModel. An empty list leaves that value as it is.
            if(stateDrillDownValues != null && stateDrillDownValues.Count > 0) {
                stateModel.DrilldownValues = stateDrillDownValues;
            }
            List<ItemFilterModel> itemFilters = new List<ItemFilterModel>();
            foreach(var dashboardItemState in masterFilterStates) {
                List<DimensionFilterModel> dimensionFilters = new List<DimensionFilterModel>();
                RangeFilterState rangeState = dashboardItemState.RangeFilterState;
                // A master with a non-empty range selection is treated as a range or date filter.
                // Its Minimum and Maximum become the Left and Right bounds of a single dimension
                // filter.
                if(rangeState != null && !rangeState.IsEmpty) {
                    // The item is checked both as a range filter and as a date filter. Each check
                    // that matches and has a selection adds a filter over the same
                    // dimensionFilters list.
                    RangeFilterDashboardItem rangeItem = Dashboard.Items[dashboardItemState.ItemName] as RangeFilterDashboardItem;
                    if(rangeItem != null) {
                        RangeFilterSelection selection = rangeState.Selection;
                        if(selection != null) {
                            dimensionFilters.Add(new DimensionFilterModel() { 
                                Model = DashboardExportModelConfigurator.CreateDimensionModel(rangeItem.Argument), 
                                Range = new MasterFilterRange() {
                                    Left = selection.Minimum,
                                    Right = selection.Maximum,
                                    Start = null,
                                    End = null
                                }
                            });
                            itemFilters.Add(new ItemFilterModel() {
                                DimensionFilters = dimensionFilters
                            });
                        }
                    }
                    DateFilterDashboardItem dateItem = Dashboard.Items[dashboardItemState.ItemName] as DateFilterDashboardItem;
                    if(dateItem != null) {
                        var selection = rangeState.Selection;
                        if(selection != null) {
                            dimensionFilters.Add(new DimensionFilterModel() {
                                Model = DashboardExportModelConfigurator.CreateDimensionModel(dateItem.Dimension),
                                Range = new MasterFilterRange() {
                                    Left = selection.Minimum,
                                    Right = selection.Maximum,
                                    Start = null,
                                    End = null
                                }
                            });
                            itemFilters.Add(new ItemFilterModel() {
                                DimensionFilters = dimensionFilters
                            });
                        }
                    }
                } else {
                    ItemFilterModel itemFilter = new ItemFilterModel();
                    // Every other master item must be a DataDashboardItem. The cast throws
                    // InvalidCastException otherwise.
                    DataDashboardItem item = (DataDashboardItem)Dashboard.Items[dashboardItemState.ItemName];
                    IList<Dimension> dimensions = item.SelectionDimensionList;

                    int level = item.CurrentDrillDownLevel.HasValue ? item.CurrentDrillDownLevel.Value : 0;

                    // Drill-down values match the selection dimensions by position: value i
                    // filters dimensions[i]. For example, drill-down values [2020, "Q1"] give two
                    // filters, dimensions[0] = 2020 and dimensions[1] = "Q1". There must be at
                    // least as many dimensions as drill-down values.
                    var drilldownValues = dashboardItemState.DrillDownValues;
                    int count = 0;
                    if(drilldownValues != null) {
                        count = drilldownValues.Count;
                        for(int i = 0; i < count; i++) {
                            DimensionFilterModel filter = new DimensionFilterModel() {
                                Model = DashboardExportModelConfigurator.CreateDimensionModel(dimensions[i]),
                                FilterValues = new List<object>() { drilldownValues[i] }
                            };
                            dimensionFilters.Add(filter);
                        }
                    }
                    var masterFilterValues = dashboardItemState.MasterFilterValues;
                    if(masterFilterValues != null) {
                        // If any selected value set begins with the exclude-all marker, the item
                        // is flagged as excluding everything and its individual master filter
                        // values are ignored.
                        if(masterFilterValues.Any(filter => filter.FirstOrDefault() is FilterElementExcludingAllFilter)) {
                            itemFilter.IsExcludingAllFilter = true;
                        } else {
                            if(masterFilterValues.Count > 0) {
                                // The drill-down level count and the drill-down flag go to the
                                // helper together with the dimension list. It returns pairs of a
                                // dimension and its filter values, and each pair becomes one
                                // dimension filter.
                                var filters = DashboardExportModelConfigurator.CreateMasterFilterValues(masterFilterValues, item.IsDrillDownEnabled, count, dimensions, true);
                                foreach(var filterPair in filters) {
                                    var filter = new DimensionFilterModel() {
                                        Model = DashboardExportModelConfigurator.CreateDimensionModel(filterPair.Key),
                                        FilterValues = filterPair.Value
                                    };
                                    dimensionFilters.Add(filter);
                                }
                            }
                        }
                    }
                    itemFilter.DimensionFilters = dimensionFilters;
                    // A master with neither drill-down nor selected values, and no exclude-all
                    // flag, adds no item filter, so it does not restrict this item.
                    if(dimensionFilters.Count > 0 || itemFilter.IsExcludingAllFilter) {
                        itemFilters.Add(itemFilter);
                    }
                }
            }
            stateModel.Filters = itemFilters;
        }
        protected static DashboardItemPadding DefaultDashboardItemsPadding = new DashboardItemPadding(0);
        /// <summary>
        /// Each call returns a new DataService over the shared server, coloring server, events
        /// provider and configurator. The factory callback ignores its document and config
        /// arguments and always asks the data server for its dashboard factory.
        /// </summary>
        protected DataService CreateDataService() {
            return new DataService(dataServer, colorizationServer, dataEventsProvider, configurator, (document, config) => dataServer.GetDashboardFactory());
        }
    }
}
