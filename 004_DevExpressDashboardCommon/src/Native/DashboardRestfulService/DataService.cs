/*
 * Turns each public call's dashboard XML, ids, state and parameters into a params object and
 * forwards it to one facade built in the constructor, which does all the work. Every params object
 * gets its own dashboard factory, made from that call's XDocument by acquireDashboardFactory,
 * which also supplies the configurator captured at construction. Item calls carry a StateModel
 * whose Parameters become the parameter models. Data-source calls carry a query name instead.
 * Export calls build one dashboard-level params object from the first export model, plus one item
 * params object per export model entry.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Xml.Linq;
    using DevExpress.Data;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.XtraPivotGrid.Data;
	using DevExpress.XtraPrinting;

    public class DataService: IDataService {
        /// <summary>
        /// The facade that every public method ends in; it is created once here and shared by all
        /// calls on this instance.
        /// </summary>
        DataServiceFacade f;
        /// <summary>
        /// Takes only the document because the configurator is already bound in the constructor. It
        /// is invoked again on every call, so each request builds its factory from the XDocument it
        /// was given.
        /// </summary>
        readonly Func<XDocument, IDashboardFactory> acquireDashboardFactory;
        IDataServiceConfigurator configurator;
        IDataEventsProvider dataEventsProvider;

        /// <summary>
        /// Uses a null configurator and the default on-spot factory, so the facade and the factory
        /// both receive null for the configurator.
        /// </summary>
        public DataService(IDataServer dataServer, IColoringServer colorizationServer, IDataEventsProvider dataEventsProvider)
            : this(dataServer, colorizationServer, dataEventsProvider, null, OnSpotDashboardFactory.GetDefaultFactory) { }

        public DataService(IDataServer dataServer, IColoringServer colorizationServer, IDataEventsProvider dataEventsProvider,
            IDataServiceConfigurator configurator, Func<XDocument, IDataServiceConfigurator, IDashboardFactory> acquireDashboardFactory) {
            this.f = new DataServiceFacade(dataServer, colorizationServer, dataEventsProvider, configurator);
            // The lambda captures the constructor argument, which is the same value stored in the
            // configurator field on the next line.
            this.acquireDashboardFactory = document => acquireDashboardFactory(document, configurator);
            this.configurator = configurator;
            this.dataEventsProvider = dataEventsProvider;
        }
		
		/// <summary>
		/// Builds data-source level params with no item id and no state. queryName may be null, as
		/// in GetOlapDimensionMemberCaption, or it may be a data member taken from a calculated
		/// field or lookup settings.
		/// </summary>
		DataServiceDataSourceParams NewDSParams(
			string dashboardId, 
			string dataSourceId, 
			XDocument document, 
            string queryName,
            IEnumerable<DashboardParameterModel> parametersModel) {

			var dsParams = new DataServiceDataSourceParams() {
				DashboardId = dashboardId, 
				DataSourceId = dataSourceId, 
				DashboardFactory = this.acquireDashboardFactory(document), 
				QueryName = queryName, 
				ParameterModels = parametersModel
			};
			return dsParams;
		}

		/// <summary>
		/// ParameterModels comes from stateModel.Parameters, so stateModel must not be null. The
		/// colorization methods instead build their params inline to take parameters from a
		/// separate argument.
		/// </summary>
		DataServiceItemParams NewItemParams(
			XDocument dashboard, 
			string dashboardId, 
			string itemId, 
			StateModel stateModel, 
			CancellationToken token) {
			var itemParams = new DataServiceItemParams() {
				DashboardFactory = this.acquireDashboardFactory(dashboard),
				DashboardId = dashboardId,
				ItemId = itemId,
				StateModel = stateModel,
				ParameterModels = stateModel.Parameters,
				CancellationToken = token
			};

			return itemParams;
		}

		/// <summary>
		/// Sets only the factory and the ids, with no state, parameters or token. It is used by
		/// item conversion and the map shape file model.
		/// </summary>
		DataServiceItemModelParams NewModelParams(XDocument dashboard, string dashboardId, string itemId) {
			var itemParams = new DataServiceItemModelParams() {
				DashboardFactory = this.acquireDashboardFactory(dashboard),
				DashboardId = dashboardId,
				ItemId = itemId
			};

			return itemParams;
		}

		DataServiceDashboardParams NewDashboardParams(
			XDocument dashboard, 
			string dashboardId, 
			IEnumerable<DashboardParameterModel> parametersModel) {

			var dashboardParams = new DataServiceDashboardParams() {
				DashboardId = dashboardId, 
				DashboardFactory = this.acquireDashboardFactory(dashboard),
                ParameterModels = parametersModel
			};
			return dashboardParams;
		}
		
		/// <summary>
		/// Takes parameter models from the first export model's state, and an empty array when the
		/// dictionary is empty. For example, with entries A and B, only the parameters of whichever
		/// entry First returns in dictionary order reach the dashboard-level params.
		/// </summary>
		DataServiceDashboardParams NewDashboardParams(
			XDocument dashboard,
			string dashboardId,
			IDictionary<string, ExportModel> exportModels) {
			return this.NewDashboardParams(dashboard, dashboardId, exportModels.Count <= 0 ? new DashboardParameterModel[0] : exportModels.First().Value.StateModel.Parameters);
		}

		public DashboardPaneContentEx GetItemData(XDocument dashboard, string dashboardId, string itemId, StateModel stateModel, CancellationToken token) {
			return this.f.GetItemData(NewItemParams(dashboard, dashboardId, itemId, stateModel, token));
		}

		/// <summary>
		/// Passes CancellationToken.None, so a call through this overload cannot be cancelled.
		/// </summary>
		public DashboardPaneContentEx GetItemData(XDocument dashboard, string dashboardId, string itemId, StateModel stateModel) {
			return this.GetItemData(dashboard, dashboardId, itemId, stateModel, CancellationToken.None);
		}

		/// <summary>
		/// Fetches the data set through GetUnderlyingDataSet without cancellation, then converts it
		/// with UnderlyingDataHelper.
		/// </summary>
		public UnderlyingData GetUnderlyingData(XDocument dashboard, string dashboardId, string itemId, StateModel stateModel, IList columnValues, IList rowValues, IList untypedColumnNames) {
			DashboardUnderlyingDataSet dataSet = this.GetUnderlyingDataSet(dashboard, dashboardId, itemId, stateModel, columnValues, rowValues, untypedColumnNames, CancellationToken.None);

            return UnderlyingDataHelper.CreateUnderlyingData(dataSet);
        }

		public DashboardUnderlyingDataSet GetUnderlyingDataSet(XDocument dashboard, string dashboardId, string itemId, StateModel stateModel, IList columnValues, IList rowValues, IList untypedColumnNames, CancellationToken cancellationToken) {
			return this.f.GetUnderlyingDataSet(NewItemParams(dashboard, dashboardId, itemId, stateModel, cancellationToken), columnValues, rowValues, untypedColumnNames);
		}

		/// <summary>
		/// Builds the params inline so that parameters come from parametersModel rather than
		/// stateModel.Parameters. No ItemId is set, so the request is dashboard-wide, and the token
		/// stays at its default, which cannot be cancelled.
		/// </summary>
		public ColorRepository GetDashboardColorizationModel(XDocument dashboard, string dashboardId,
			StateModel stateModel, IEnumerable<DashboardParameterModel> parametersModel) {
			var args = new DataServiceItemParams() {
				DashboardFactory = this.acquireDashboardFactory(dashboard),
				DashboardId = dashboardId,
				StateModel = stateModel,
				ParameterModels = parametersModel
			};
			return this.f.GetDashboardColorizationModel(args);
		}

		/// <summary>
		/// Same as the dashboard-wide colorization, but sets ItemId so the facade builds the model
		/// for a single item.
		/// </summary>
		public ColorRepository CreateItemColorizationModel(XDocument dashboard, string dashboardId, string itemId,
			StateModel stateModel, IEnumerable<DashboardParameterModel> parametersModel) {
			var args = new DataServiceItemParams() {
				DashboardFactory = this.acquireDashboardFactory(dashboard),
				DashboardId = dashboardId, 
				ItemId = itemId,
				StateModel = stateModel,
				ParameterModels = parametersModel
			};
			return this.f.CreateItemColorizationModel(args);
		}

		public IEnumerable<DataFieldModel> GetFieldList(string dashboardId, string dataSourceId, XDocument document, string queryName, IEnumerable<DashboardParameterModel> parametersModel, string fieldPath) {

			return this.f.GetFieldList(NewDSParams(dashboardId, dataSourceId, document, queryName, parametersModel), fieldPath);
		}

		public DataFieldModel GetDataField(string dashboardId, string dataSourceId, XDocument document, string queryName, IEnumerable<DashboardParameterModel> parametersModel, string dataMember) {

			return this.f.GetDataField(NewDSParams(dashboardId, dataSourceId, document, queryName, parametersModel), dataMember);
		}

		public InferredType QueryExpressionType(string dashboardId, string dataSourceId, XDocument document, string queryName, IEnumerable<DashboardParameterModel> parametersModel, string expression, string fieldName) {
			return this.f.QueryExpressionType(NewDSParams(dashboardId, dataSourceId, document, queryName, parametersModel), expression, fieldName);
		}

		public InferredType QueryModelExpressionType(string dashboardId, string dataSourceId, XDocument document, string queryName, IEnumerable<DashboardParameterModel> parametersModel, string expression) {
			return this.f.QueryModelExpressionType(NewDSParams(dashboardId, dataSourceId, document, queryName, parametersModel), expression);

		}

		/// <summary>
		/// Uses field.DataMember as the query name, so field must not be null.
		/// </summary>
		public string GetCalculatedFieldPatchedExpression(string dashboardId, string dataSourceId, XDocument document, IEnumerable<DashboardParameterModel> parametersModel, CalculatedField field, Type toType) {
			return this.f.GetCalculatedFieldPatchedExpression(NewDSParams(dashboardId, dataSourceId, document, field.DataMember, parametersModel), field, toType);
		}

		public IEnumerable<object> GetDimensionUniqueValues(string dashboardId, string dataSourceId, XDocument document, string queryName, XElement dimensionXml, IEnumerable<DashboardParameterModel> parametersModel) {
            return this.f.GetDimensionUniqueValues(NewDSParams(dashboardId, dataSourceId, document, queryName, parametersModel), dimensionXml);
		}

		public string GetOlapDimensionMemberCaption(string dashboardId, string dataSourceId, string columnName, string memberName, XDocument document, IEnumerable<DashboardParameterModel> parametersModel) {
            return this.f.GetOlapDimensionMemberCaption(NewDSParams(dashboardId, dataSourceId, document, null, parametersModel), columnName, memberName);
		}

		/// <summary>
		/// Uses lookUpSettings.DataMember as the query name for the data source that supplies the
		/// lookup values.
		/// </summary>
		public IEnumerable<ParameterValueViewModel> GetParameterValues(string dashboardId, string dataSourceId, XDocument document, Type parameterType, DynamicListLookUpSettings lookUpSettings, IEnumerable<DashboardParameterModel> parametersModel) {
            return this.f.GetParameterValues(NewDSParams(dashboardId, dataSourceId, document, lookUpSettings.DataMember, parametersModel), parameterType, lookUpSettings);
		}

		/// <summary>
		/// Runs with CancellationToken.None; previousState and branch pass through to the facade
		/// unchanged.
		/// </summary>
		public IEnumerable<PivotGridFilterItem> GetDimensionFilterItems(XDocument dashboard, string dashboardId, string itemId, string dimensionDataMember, StateModel stateModel, IEnumerable<PivotGridFilterItem> previousState, object[] branch) {
			return this.f.GetDimensionFilterItems(NewItemParams(dashboard, dashboardId, itemId, stateModel, CancellationToken.None), dimensionDataMember, previousState, branch);
		}

		public string GetDimensionFilterString(XDocument dashboard, string dashboardId, string itemId, string dimensionDataMember, StateModel stateModel, IEnumerable<PivotGridFilterItem> previousState) {
			return this.f.GetDimensionFilterString(NewItemParams(dashboard, dashboardId, itemId, stateModel, CancellationToken.None), dimensionDataMember, previousState);
		}

		public XDocument GetConvertedItem(XDocument dashboard, string dashboardId, string itemId, string destinationTypeName) {

			return this.f.GetConvertedItem(NewModelParams(dashboard, dashboardId, itemId), destinationTypeName);
		}

		public DashboardPaneContentEx GetMapShapeFileModel(XDocument dashboard, string dashboardId, string itemId) {

			return this.f.GetMapShapeFileModel(NewModelParams(dashboard, dashboardId, itemId));
		}

		public DashboardPalette GetDashboardPalette(string dashboardId) {
			return this.f.GetDashboardPalette(dashboardId);
		}

		/// <summary>
		/// ToList runs the Select immediately, so each item's params and its dashboard factory are
		/// created here, once per export model. Each key is used as the item id, paired with that
		/// model's own state.
		/// </summary>
		public void GetExportData(XDocument dashboard, string dashboardId, IDictionary<string, ExportModel> exportModels, ExportArgs args) {
			var dParams = NewDashboardParams(dashboard, dashboardId, exportModels);
			this.f.GetExportData(dParams, exportModels.Select(p => NewItemParams(dashboard, dashboardId, p.Key, p.Value.StateModel, CancellationToken.None)).ToList(), exportModels, args);
		}

		public IReportHolder GetReportHolder(XDocument dashboard, string dashboardId, IDictionary<string, ExportModel> exportModels, ExportArgs args) {

			var dParams = NewDashboardParams(dashboard, dashboardId, exportModels);
			return this.f.GetReportHolder(dParams, exportModels.Select(p => NewItemParams(dashboard, dashboardId, p.Key, p.Value.StateModel, CancellationToken.None)).ToList(), exportModels, args);
		}

		/// <summary>
		/// Only the first export model is printed. First throws InvalidOperationException on an
		/// empty dictionary, so at least one entry is required.
		/// </summary>
		public IPrintable GetPrintableComponent(XDocument dashboard, string dashboardId, IDictionary<string, ExportModel> exportModels, ExportArgs args) {
			var exportModel = exportModels.First();
			var dParams = NewDashboardParams(dashboard, dashboardId, exportModels);
			return this.f.GetPrintableComponent(dParams, NewItemParams(dashboard, dashboardId, exportModel.Key, exportModel.Value.StateModel, CancellationToken.None), exportModel.Value, args);
		}

        public long MarkDataSourcesForReload(string dashboardId){
			return this.f.MarkDataSourcesForReload(dashboardId);
        }
		/// <summary>
		/// The parameters list must not be null. The Select is lazy, so each IParameter is
		/// converted to a DashboardParameterModel only when the facade enumerates the sequence.
		/// </summary>
		public void ForceDataSourceReload(string dashboardId, string dataSourceId, XDocument document, string queryName, List<IParameter> parameters) {
			this.f.ForceDataSourceReload(NewDSParams(dashboardId, dataSourceId, document, queryName, parameters.Select(p => new DashboardParameterModel(p.Name, p.Value, p.Type))));
		}

		/// <summary>
		/// Same item params construction as GetExportData, but it also passes an export document
		/// provider and returns the built export data; it is open to subclasses.
		/// </summary>
		protected DashboardExportData CreateExportData(XDocument dashboard, string dashboardId, IDictionary<string, ExportModel> exportModels, ExportArgs args, IExportDocumentProvider exportDocumentProvider) {

			var dParams = NewDashboardParams(dashboard, dashboardId, exportModels);
			return this.f.CreateExportData(dParams, exportModels.Select(p => NewItemParams(dashboard, dashboardId, p.Key, p.Value.StateModel, CancellationToken.None)).ToList(), exportModels, args, exportDocumentProvider);
		}
	}
}
