/*
 * Checks the parameters of each dashboard service request and hands the request to a worker object
 * built for that call. Data requests get a new DataActions with its own LazyEventsContext, made
 * from the dashboard id and parameter models. Model requests (item conversion, map shape files,
 * palettes) get a new ModelActions that uses only the configurator. Export requests get a new
 * ExportActions that wraps a DataActions and receives the parameters resolved by the events
 * context. Only the injected services outlive a call, and the contract checks always run before
 * any worker object is created.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.DataProcessing.Native;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataServiceFacade {
        /// <summary>
        /// These services are passed unchanged to every worker object; configurator is null when
        /// the three-argument constructor is used.
        /// </summary>
        readonly IDataServer dataServer;
        readonly IColoringServer colorizationServer;
        readonly IDataEventsProvider dataEventsProvider;
        readonly IDataServiceConfigurator configurator;

        /// <summary>
        /// Item requests need a dashboard id, an item id, a dashboard factory and a state model;
        /// ParameterModels is not checked by this overload.
        /// </summary>
        static void EnsureContract(DataServiceItemParams p) {
            DXContract.Requires(!string.IsNullOrEmpty(p.DashboardId), "dashboardId is empty");
            DXContract.Requires(!string.IsNullOrEmpty(p.ItemId), "itemId is empty");
            DXContract.Requires(p.DashboardFactory != null, "dashbord XML isn't initialized");
            DXContract.Requires(p.StateModel != null, "state model isn't initialized");
        }
        /// <summary>
        /// Data source requests need a dashboard id, a data source id, a dashboard factory and a
        /// non-null parameter model list, which may be empty.
        /// </summary>
        static void EnsureContract(DataServiceDataSourceParams p) {
            DXContract.Requires(!string.IsNullOrEmpty(p.DashboardId), "dashboardId is empty");
            DXContract.Requires(!string.IsNullOrEmpty(p.DataSourceId), "dataSourceId is empty");
            DXContract.Requires(p.DashboardFactory != null, "dashbord XML isn't initialized");
            DXContract.Requires(p.ParameterModels != null, "parameter models list isn't initialized");
        }
        /// <summary>
        /// Item model requests only reach ModelActions, so no state model or parameter models are
        /// required here.
        /// </summary>
        static void EnsureContract(DataServiceItemModelParams p) {
            DXContract.Requires(!string.IsNullOrEmpty(p.DashboardId), "dashboardId is empty");
            DXContract.Requires(!string.IsNullOrEmpty(p.ItemId), "itemId is empty");
            DXContract.Requires(p.DashboardFactory != null, "dashbord XML isn't initialized");
        }
        /// <summary>
        /// Dashboard-level requests need a dashboard id, a dashboard factory and a non-null
        /// parameter model list.
        /// </summary>
        static void EnsureContract(DataServiceDashboardParams p) {
            DXContract.Requires(!string.IsNullOrEmpty(p.DashboardId), "dashboardId is empty");
            DXContract.Requires(p.DashboardFactory != null, "dashbord XML is empty");
            DXContract.Requires(p.ParameterModels != null, "dashbord XML is empty");
        }
        /// <summary>
        /// Runs the item overload on every entry of ps and then checks the export arguments; the
        /// dashboard-level params of the export methods are not checked here.
        /// </summary>
        static void EnsureExportContract(IEnumerable<DataServiceItemParams> ps, IEnumerable<ExportModel> exportModels, DevExpress.DashboardCommon.Printing.ExportArgs args) {
            EnumerableHelper.ForEach<DataServiceItemParams>(ps, EnsureContract);
            DXContract.Requires(args != null, "ExportArgs isn't initialized");
            DXContract.Requires(exportModels != null, "exportModels is empty");
        }

        /// <summary>
        /// Delegates with a null configurator, which then reaches every action object and the
        /// events context.
        /// </summary>
        public DataServiceFacade(IDataServer dataServer, IColoringServer colorizationServer, IDataEventsProvider dataEventsProvider)
            : this(dataServer, colorizationServer, dataEventsProvider, null) { }
        public DataServiceFacade(IDataServer dataServer, IColoringServer colorizationServer, IDataEventsProvider dataEventsProvider, IDataServiceConfigurator configurator) {
            this.dataServer = dataServer;
            this.colorizationServer = colorizationServer;
            this.dataEventsProvider = dataEventsProvider;
            this.configurator = configurator;
        }
        /// <summary>
        /// A new events context and DataActions are made on every call, so nothing from one request
        /// is cached for the next. Item params are accepted here as well, so they carry the
        /// dashboard id and parameter models this context is built from.
        /// </summary>
        DataActions Actions(DataServiceDashboardParams p) {
            var lazyEventsContext = new LazyEventsContext(dataEventsProvider, configurator, p.DashboardId, p.ParameterModels);
            return new DataActions(dataServer, colorizationServer, dataEventsProvider, configurator, lazyEventsContext);           
        }
        /// <summary>
        /// Every data method below follows the same pattern: check the contract for its params
        /// type, then delegate to a fresh DataActions with the same arguments.
        /// </summary>
        public DashboardPaneContentEx GetItemData(DataServiceItemParams p) {
            EnsureContract(p);
            return Actions(p).GetItemData(p);
        }
        public DashboardUnderlyingDataSet GetUnderlyingDataSet(DataServiceItemParams p, IList columnValues, IList rowValues, IList untypedColumnNames) {
            EnsureContract(p);
            return Actions(p).GetUnderlyingDataSet(p, columnValues, rowValues, untypedColumnNames);
        }
        public ColorRepository GetDashboardColorizationModel(DataServiceDashboardParams p) {
            EnsureContract(p);
            return Actions(p).GetDashboardColorizationModel(p);
        }
        public ColorRepository GetItemColorizationModel(DataServiceItemParams p) {
            EnsureContract(p);
            return Actions(p).GetItemColorizationModel(p);
        }
        public ColorRepository CreateItemColorizationModel(DataServiceItemParams p) {
            EnsureContract(p);
            return Actions(p).CreateItemColorizationModel(p);
        }
        public IEnumerable<DataFieldModel> GetFieldList(DataServiceDataSourceParams p, string fieldPath) {
            EnsureContract(p);
            return Actions(p).GetFieldList(p, fieldPath);
        }
        public DataFieldModel GetDataField(DataServiceDataSourceParams p, string dataMember) {
            EnsureContract(p);
            return Actions(p).GetDataField(p, dataMember);
        }
        public InferredType QueryExpressionType(DataServiceDataSourceParams p, string expression, string fieldName) {
            EnsureContract(p);
            return Actions(p).QueryExpressionType(p, expression, fieldName);
        }
        public InferredType QueryModelExpressionType(DataServiceDataSourceParams p, string expression) {
            EnsureContract(p);
            return Actions(p).QueryModelExpressionType(p, expression);
        }
        public string GetCalculatedFieldPatchedExpression(DataServiceDataSourceParams p, CalculatedField field, Type toType) {
            EnsureContract(p);
            return Actions(p).GetCalculatedFieldPatchedExpression(p, field, toType);
        }
        public IEnumerable<object> GetDimensionUniqueValues(DataServiceDataSourceParams p, XElement dimensionXml) {
            EnsureContract(p);
            return Actions(p).GetDimensionUniqueValues(p, dimensionXml);
        }
        public string GetOlapDimensionMemberCaption(DataServiceDataSourceParams p, string columnName, string memberName) {
            EnsureContract(p);
            return Actions(p).GetOlapDimensionMemberCaption(p, columnName, memberName);
        }
        /// <summary>
        /// lookUpSettings is checked in addition to the data source contract; a null parameterType
        /// is passed through unchecked.
        /// </summary>
        public IEnumerable<ParameterValueViewModel> GetParameterValues(DataServiceDataSourceParams p, Type parameterType, DynamicListLookUpSettings lookUpSettings) {
            EnsureContract(p);
            DXContract.Requires(lookUpSettings != null, "lookUpSettings isn't initialized");
            return Actions(p).GetParameterValues(p, parameterType, lookUpSettings);
        }
        /// <summary>
        /// The dimension data member must be non-empty; previousState and branch are passed through
        /// unchecked.
        /// </summary>
        public IEnumerable<PivotGridFilterItem> GetDimensionFilterItems(DataServiceItemParams p, string dimensionDataMember, IEnumerable<PivotGridFilterItem> previousState, object[] branch) {
            EnsureContract(p);
            DXContract.Requires(!string.IsNullOrEmpty(dimensionDataMember), "dimensionDataMember is empty");
            return Actions(p).GetDimensionFilterItems(p, dimensionDataMember, previousState, branch);
        }
        public string GetDimensionFilterString(DataServiceItemParams p, string dimensionDataMember, System.Collections.Generic.IEnumerable<PivotGridFilterItem> previousState) {
            EnsureContract(p);
            DXContract.Requires(!string.IsNullOrEmpty(dimensionDataMember), "dimensionDataMember is empty");
            return Actions(p).GetDimensionFilterString(p, dimensionDataMember, previousState);
        }
       
        /// <summary>
        /// Only the dashboard id is needed, so no events context is built. Every data source whose
        /// key has this dashboard id is marked, and the caller gets the second element of the tuple
        /// returned by the data server.
        /// </summary>
        public long MarkDataSourcesForReload(string dashboardId) {
            DXContract.Requires(!string.IsNullOrEmpty(dashboardId), "dashboardId is empty");
            return dataServer.MarkDataSourcesForReload(key => key.DashboardId == dashboardId).Item2;
        }
        public void ForceDataSourceReload(DataServiceDataSourceParams p) {
            EnsureContract(p);
            Actions(p).ForceDataSourceReload(p);
        }
        /// <summary>
        /// Model actions need neither the data server nor the coloring server, so only the
        /// configurator is passed on.
        /// </summary>
        public XDocument GetConvertedItem(DataServiceItemModelParams p, string destinationTypeName) {
            EnsureContract(p);
            return new ModelActions(configurator).GetConvertedItem(p, destinationTypeName);
        }
        public DashboardPaneContentEx GetMapShapeFileModel(DataServiceItemModelParams p) {
            EnsureContract(p);
            return new ModelActions(configurator).GetMapShapeFileModel(p);
        }
        /// <summary>
        /// Only the dashboard id is checked; the palette comes from ModelActions built from the
        /// configurator.
        /// </summary>
        public DashboardPalette GetDashboardPalette(string dashboardId) {
            DXContract.Requires(!string.IsNullOrEmpty(dashboardId), "dashboardId is empty");
            return new ModelActions(configurator).GetDashboardPalette(dashboardId);
        }
        
        /// <summary>
        /// Builds the same DataActions as Actions(), but keeps the events context so the exporter
        /// gets the parameters resolved from it rather than the raw parameter models.
        /// </summary>
        ExportActions CreateExporter(string dashboardId, IEnumerable<DashboardParameterModel> parameterModels) {
            var lazyEventsContext = new LazyEventsContext(dataEventsProvider, configurator, dashboardId, parameterModels);
            var actions = new DataActions(dataServer, colorizationServer, dataEventsProvider, configurator, lazyEventsContext);
            return new ExportActions(actions, lazyEventsContext.GetActualParameters(), configurator);
        }
        /// <summary>
        /// The events context uses the dashboard id from dashboardParams, while each item is
        /// checked through its own params.
        /// </summary>
        public void GetExportData(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, DevExpress.DashboardCommon.Printing.ExportArgs args) {
            EnsureExportContract(ps, exportModels.Values, args);
            var exporter = CreateExporter(dashboardParams.DashboardId, dashboardParams.ParameterModels);
            exporter.GetExportData(dashboardParams, ps, exportModels, args);
        }
        public IReportHolder GetReportHolder(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, DevExpress.DashboardCommon.Printing.ExportArgs args) {
            EnsureExportContract(ps, exportModels.Values, args);
            var exporter = CreateExporter(dashboardParams.DashboardId, dashboardParams.ParameterModels);
            return exporter.GetReportHolder(dashboardParams, ps, exportModels, args);
        }
        /// <summary>
        /// The single item and export model are wrapped in one-element arrays so the batch export
        /// contract can be reused. The dashboard id comes from p, not from dashboardParams.
        /// </summary>
        public IPrintable GetPrintableComponent(DataServiceDashboardParams dashboardParams, DataServiceItemParams p, ExportModel exportModel, DevExpress.DashboardCommon.Printing.ExportArgs args) {
            EnsureExportContract(new[] { p }, new[] { exportModel }, args);
            var exporter = CreateExporter(p.DashboardId, dashboardParams.ParameterModels);
            return exporter.GetPrintableComponent(dashboardParams, p, exportModel, args);
        }
        /// <summary>
        /// The dashboard id comes from the first item params, so an empty ps makes First() throw
        /// InvalidOperationException after the contract check has passed.
        /// </summary>
        public DashboardExportData CreateExportData(DataServiceDashboardParams dashboardParams, IEnumerable<DataServiceItemParams> ps, IDictionary<string, ExportModel> exportModels, DevExpress.DashboardCommon.Printing.ExportArgs args, IExportDocumentProvider exportDocumentProvider) {
            EnsureExportContract(ps, exportModels.Values, args);
            var first = ps.First();
            var exporter = CreateExporter(first.DashboardId, dashboardParams.ParameterModels);
            return exporter.CreateExportData(dashboardParams, ps, exportModels, args, exportDocumentProvider);
        }
    }
}
