/*
 * Runs federation queries that join data pulled from other data sources and exposes each query
 * result to the dashboard as a named data member with a schema list, a pick manager and a columnar
 * storage. FillCore clears all three caches and expands nested federations. It then validates the
 * queries twice, fetches the needed source columns once for every requested query, splits them per
 * query and joins each one, and raises DataSourceDataChanged at the end. Outside a fill, schemas
 * are built lazily per query and cached, and pick managers are built on top of them. Cloning and
 * assignment copy state through an XML round trip.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.DataAccess;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.Native.DataFederation.Joiners;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Utils;
using DevExpress.Utils.Filtering;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public partial class DashboardFederationDataSource : FederationDataSourceBase, IDashboardDataSource, IDashboardComponent, ISupportInitialize, ISupportPrefix, IDashboardDataSourceInternal, ICloneable<DashboardFederationDataSource>, IAssignable<DashboardFederationDataSource>, IQueryDataSource<QueryNode>, IExternalSchemaConsumer {
		/// <summary>
		/// Stored by SetParameters and used when a schema is built lazily; may be null, in which
		/// case schema building uses an empty parameter array.
		/// </summary>
		IEnumerable<IParameter> parameters;
		readonly DataSourceComponentNameController componentNameController;
		readonly CalculatedFieldsController calculatedFieldsController;
		readonly DataSourceProperties properties;
		/// <summary>
		/// Locked by BeginInit and unlocked by EndInit; the component name controller also receives
		/// it.
		/// </summary>
		readonly Locker loadingLocker = new Locker();
		/// <summary>
		/// Schema lists keyed by query ActualName, filled eagerly by FillCore or lazily by
		/// GetDataSchema and cleared at the start of every fill; a lazily built null result is
		/// cached too.
		/// </summary>
		readonly Dictionary<string, IList> lists = new Dictionary<string, IList>();
		/// <summary>
		/// Pick managers keyed by data member, created only for members whose schema could be built
		/// and dropped at every fill.
		/// </summary>
		readonly Dictionary<string, PickManagerWithCalcFields> pickManagers = new Dictionary<string, PickManagerWithCalcFields>();
		/// <summary>
		/// Per-member column lists set through IExternalSchemaConsumer.SetSchema and applied to the
		/// member's storage.
		/// </summary>
		readonly NullableDictionary<string, string[]> externalSchemas = new NullableDictionary<string, string[]>();
		[
		Category("General"),
		DefaultValue(null),
		Description("Gets or sets the component name of the data source."),
		Localizable(false)
		]
		public string ComponentName {
			get { return componentNameController.ComponentName; }
			set { componentNameController.ComponentName = value; }
		}
		[
		Category("General"),
		DefaultValue(null),
		Description("Gets or sets the data source name."),
		Localizable(false),
		Browsable(true)
		]
		public override string Name {
			get { return componentNameController.Name; }
			set { componentNameController.Name = value; }
		}
		[
		Category("Data"),
		Description("Provides access to a data source’s calculated fields."),
		Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
		typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public CalculatedFieldCollection CalculatedFields { get { return calculatedFieldsController.CalculatedFields; } }
		event EventHandler<NameChangingEventArgs> NameChanging;
		event EventHandler<NameChangedEventArgs> NameChanged;
		event EventHandler CaptionChanged;
		event EventHandler<DataChangedEventArgs> DataSourceDataChanged;
		public DashboardFederationDataSource() : this(null) { }
		/// <summary>
		/// The name controller receives a lambda rather than the current Site, so it reads Site at
		/// the moment it needs it.
		/// </summary>
		public DashboardFederationDataSource(string name) {
			this.storages = new NullableDictionary<string, IDataFlowStorage>();
			this.properties = new DataSourceProperties(this);
			this.calculatedFieldsController = new CalculatedFieldsController(this);
			// When calculated fields ask for a new tree, OnConstructTree rebuilds every cached
			// pick manager.
			this.calculatedFieldsController.ConstructTree += new EventHandler<EventArgs>(OnConstructTree);
			this.componentNameController = new DataSourceComponentNameController(name, loadingLocker, () => Site);
			// These three handlers re-raise the controller's events with this data source as
			// sender.
			this.componentNameController.NameChanged += new EventHandler<NameChangedEventArgs>(componentNameController_NameChanged);
			this.componentNameController.NameChanging += new EventHandler<NameChangingEventArgs>(componentNameController_NameChanging);
			this.componentNameController.CaptionChanged += new EventHandler(componentNameController_CaptionChanged);
		}
		#region IDashboardDataSource
		/// <summary>
		/// Filtering is not supported here: the getter always returns null and the setter ignores
		/// its value.
		/// </summary>
		string IDashboardDataSource.Filter {
			get { return null; }
			set { }
		}
		/// <summary>
		/// The data object handed to consumers is the data source itself; replacing it throws.
		/// </summary>
		object IDashboardDataSource.Data {
			get { return this; }
			set { throw new NotSupportedException(); }
		}
		bool IDashboardDataSource.HasDataProvider {
			get { return false; }
		}
		bool IDashboardDataSource.IsServerModeSupported {
			get { return false; }
		}
		/// <summary>
		/// Only client-side processing is offered; trying to change the mode throws.
		/// </summary>
		DataProcessingMode IDashboardDataSource.DataProcessingMode {
			get { return DataProcessingMode.Client; }
			set { throw new NotSupportedException(); }
		}
		IDataProvider IDashboardDataSource.DataProvider {
			get { return null; }
			set { throw new NotSupportedException(); }
		}
		OlapDataProvider IDashboardDataSource.OlapDataProvider {
			get { return null; }
		}
		SqlDataProvider IDashboardDataSource.SqlDataProvider {
			get { return null; }
		}
		IEnumerable<IParameter> IDashboardDataSource.Parameters { get { return parameters; } }
		/// <summary>
		/// Always reported as connected, since the data comes from other sources at fill time.
		/// </summary>
		bool IDashboardDataSource.IsConnected {
			get { return true; }
		}
		#region ISupportPrefix
		string ISupportPrefix.Prefix {
			get { return DashboardLocalizer.GetString(DashboardStringId.DefaultFederationDataSourceName); }
		}
		#endregion
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void BeginInit() {
			loadingLocker.Lock();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void EndInit() {
			CustomFunctionsController.ReplaceOutdatedFunctions(CalculatedFields);
			loadingLocker.Unlock();
		}
		bool IDashboardDataSourceInternal.ContainsParametersDisplayMember(string valueMember, string displayMember, string queryName) {
			IDataSourceSchema dataReader = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
			return DataSourceHelper.ContainsDisplayMember(dataReader, displayMember, valueMember);
		}
		/// <summary>
		/// Runs one query directly with the context's parameters rather than the stored ones, and
		/// writes the joined result to an extract file. When context.DataFields is null, every data
		/// member of the query's schema is written. If no query has this name, nothing is written.
		/// </summary>
		void IDashboardDataSourceInternal.CreateFileStorage(string queryName, string fileName, CreateFileStorageContext context) {
			ExtractDataSourceHelper.EnsureDataFieldsCollectionNotEmpty(context.DataFields);
			IDataSourceSchema reader = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
			string[] dataFields = context.DataFields ?? reader.GetDataMembers().ToArray();
			QueryNode federation = Queries.FirstOrDefault(q => q.ActualName == queryName);
			if(federation == null)
				return;
			// The flag passed as true here matches FillCore's full data fetch, unlike the
			// schema-only path in CreateSchemaList.
			DashboardSourceDataProvider dataProvider = new DashboardSourceDataProvider(new[] { federation }, context.Parameters);
			Dictionary<string, Dictionary<string, ITypedColumnarData>> sourceDatas = dataProvider.RetrieveSourceDataByQuery(new[] { queryName }, true, CancellationToken.None);
			ITypedColumnarData queryResult = Joiner.Join(federation, sourceDatas[federation.ActualName], context.Parameters, CancellationToken.None);
			// The joined result is wrapped as a storage so the extract helper can read it like any
			// other reader, limited to the context's row count.
			IDataFlowStorage readerEx = new FederationResultTable(federation, queryResult.ToColumnarData());
			DataSourceHelper.ExecuteReader(dataReaderEx => {
				DashboardExtractHelper.Create(dataReaderEx, fileName, context.ExtractCreationContext);
			}, null, context.GetReaderNumberOfRows(), dataFields, readerEx);
		}
		ICalculatedFieldsController IDashboardDataSource.GetCalculatedFieldsController() {
			return calculatedFieldsController;
		}
		/// <summary>
		/// A null name returns null without touching the cache. Otherwise the first call builds the
		/// schema and stores it, even when it is null, so later calls for the same name return the
		/// cached value until the next fill clears it.
		/// </summary>
		object IDashboardDataSourceInternal.GetDataSchema(string queryName) {
			if(queryName == null)
				return null;
			IList list = null;
			if(lists.TryGetValue(queryName, out list))
				return list;
			IList result = CreateSchemaList(queryName);
			lists[queryName] = result;
			return result;
		}
		/// <summary>
		/// Builds a schema by running the whole join for one query with the stored parameters. For
		/// example, a name matching no query gives null, and any exception during retrieval or
		/// joining is swallowed and also gives null.
		/// </summary>
		IList CreateSchemaList(string queryName) {
			QueryNode query = Queries.FirstOrDefault(q => q.ActualName == queryName);
			if(query == null)
				return null;
			// Nested federations are expanded first so the joiner works on a flat query tree, as
			// FillCore also does.
			query = FederationJoinNodeExpandAssistant.ExpandInnerFederations(query);
			IParameter[] queryParameters = parameters?.ToArray() ?? new IParameter[0];
			try {
				DashboardSourceDataProvider dataProvider = new DashboardSourceDataProvider(new[] { query }, queryParameters);
				Dictionary<string, Dictionary<string, ITypedColumnarData>> sourceDatas = dataProvider.RetrieveSourceDataByQuery(new[] { queryName }, false, CancellationToken.None);
				ITypedColumnarData result = Joiner.Join(query, sourceDatas[queryName], queryParameters, CancellationToken.None);
				return CreateSchemaList(query, result);
			}
			catch {
				return null;
			}
		}
		IEnumerable<string> IDashboardDataSourceInternal.GetDataSets() {
			return Queries.Select(q => q.Alias);
		}
		IDashboardDataSourceInternal IDashboardDataSource.GetDataSourceInternal() {
			return this;
		}
		/// <summary>
		/// The schema handed out is the pick manager for the member, so it carries calculated
		/// fields as well.
		/// </summary>
		IDataSourceSchema IDashboardDataSource.GetDataSourceSchema(string dataMember) {
			return ((IDashboardDataSourceInternal)this).GetPickManager(dataMember);
		}
		EFDataSourceInfo IDashboardDataSourceInternal.GetEFDataSourceInfo(string dataMember) {
			return null;
		}
		Type IDashboardDataSource.GetFieldSourceType(string name, string dataMember) {
			return DataSourceHelper.GetFieldSourceType(this, name, dataMember);
		}
		bool IDashboardDataSourceInternal.GetIsSqlServerMode(DataProcessingMode dataProcessingMode, string queryName) {
			return false;
		}
		IDataSourceMetadata IDashboardDataSourceInternal.GetMetadata(string dataMember) {
			return DataSourceMetadataModel.Create(this, dataMember);
		}
		string IDashboardDataSourceInternal.GetName_13_1() {
			return componentNameController.Name_13_1;
		}
		OlapDataSourceModelInfo IDashboardDataSourceInternal.GetOlapDataSourceModel() {
			return null;
		}
		List<ParameterValueViewModel> IDashboardDataSourceInternal.GetParameterValues(DynamicListLookUpSettings lookUpSettings,
			IActualParametersProvider provider) {
			return DataSourceHelper.GetDynamicLookupValues(this, lookUpSettings, provider);
		}
		/// <summary>
		/// Returns the cached pick manager, or creates one only when GetDataSchema yields a schema.
		/// For example, a member whose schema build failed returns null and is retried on every
		/// call. The manager is added to the cache before its tree is built, so a ConstructTree
		/// event raised meanwhile also reaches it.
		/// </summary>
		IPickManager IDashboardDataSourceInternal.GetPickManager(string dataMember) {
			if(dataMember == null)
				return null;
			PickManagerWithCalcFields result = null;
			pickManagers.TryGetValue(dataMember, out result);
			if(result == null && ((IDashboardDataSourceInternal)this).GetDataSchema(dataMember) != null) {
				result = new PickManagerWithCalcFields(dataMember, this, dataMember);
				pickManagers.Add(dataMember, result);
				result.ConstructTree(dataMember);
			}
			return result;
		}
		IPivotGridDataSource IDashboardDataSourceInternal.GetPivotDataSource(string dataMember) {
			return null;
		}
		SqlServerModeDataSourceModelInfo IDashboardDataSourceInternal.GetQueryExecutorData(string dataMember) {
			return null;
		}
		string IDashboardDataSourceInternal.GetServerModeErrors(string dataMember) {
			return string.Empty;
		}
		/// <summary>
		/// Returns null for members that were not filled, including all members after a fill that
		/// listed other queries.
		/// </summary>
		IDataFlowStorage IDashboardDataSourceInternal.GetStorage(string dataMember) {
			IDataFlowStorage storage = null;
			if(!storages.TryGetValue(dataMember, out storage))
				return null;
			return storage;
		}
		/// <summary>
		/// The schema is stored and applied at once to any existing storage; FillCore applies it
		/// again to each newly created storage.
		/// </summary>
		void IExternalSchemaConsumer.SetSchema(string dataMember, string[] schema) {
			externalSchemas[dataMember] = schema;
			EnsureStorageExternalSchema(dataMember);
		}
		IDataFlowStorage IDashboardDataSourceInternal.GetStoragePreview(string dataMember, CreateFileStorageContext context) {
			throw new NotSupportedException();
		}
		bool IDashboardDataSourceInternal.IsSqlServerMode(string queryName) {
			return false;
		}
		/// <summary>
		/// Unbound expression types are not inferred here; object is reported for every expression.
		/// </summary>
		InferredType IDashboardDataSourceInternal.ServerGetUnboundExpressionType(string expression, string queryName) {
			return typeof(object);
		}
		/// <summary>
		/// The value is stored even when null, but calculated fields are told about the new
		/// parameter names only for a non-null set.
		/// </summary>
		void IDashboardDataSourceInternal.SetParameters(IEnumerable<IParameter> parameters) {
			this.parameters = parameters;
			if(parameters != null) {
				((IDashboardDataSource)this).GetCalculatedFieldsController().OnParametersChanged(parameters.Select(p => p.Name));
			}
		}
		/// <summary>
		/// Uses the base component's own XML saving, not the dashboard serializer used by
		/// SaveToXml(IServiceProvider).
		/// </summary>
		XElement IDashboardDataSourceInternal.SaveToXmlWithCredentials() {
			return ((DataComponentBase)this).SaveToXml();
		}
		#region IDashboardDataSourceInternal - PROPERTIES
		Dashboard IDashboardDataSourceInternal.Dashboard { get; set; }
		DataSourceProperties IDashboardDataSourceInternal.Properties { get { return properties; } }
		bool IDashboardDataSourceInternal.ContainsMultipleDataMembers { get { return true; } }
		bool IDashboardDataSourceInternal.IsServerSideDataProcessingPossible { get { return false; } }
		bool IDashboardDataSourceInternal.CanEnableServerMode { get { return false; } }
		bool IDashboardDataSourceInternal.ShowComplexCaption { get { return true; } }
		#endregion
		event EventHandler<NameChangingEventArgs> IDashboardComponent.NameChanging {
			add { NameChanging += value; }
			remove { NameChanging -= value; }
		}
		event EventHandler<NameChangedEventArgs> IDashboardDataSourceInternal.NameChanged {
			add { NameChanged += value; }
			remove { NameChanged -= value; }
		}
		event EventHandler IDashboardDataSourceInternal.CaptionChanged {
			add { CaptionChanged += value; }
			remove { CaptionChanged -= value; }
		}
		event EventHandler<DataChangedEventArgs> IDashboardDataSourceInternal.DataSourceDataChanged {
			add { DataSourceDataChanged += value; }
			remove { DataSourceDataChanged -= value; }
		}
		/// <summary>
		/// This event and the filter event below never fire, so subscriptions are accepted and
		/// discarded.
		/// </summary>
		event EventHandler<DataProcessingModeChangedEventArgs> IDashboardDataSourceInternal.DataProcessingModeChanged {
			add { }
			remove { }
		}
		event EventHandler<DataSourceChangedEventArgs> IDashboardDataSourceInternal.DataSourceFilterChanged {
			add { }
			remove { }
		}
		#endregion
		/// <summary>
		/// Rebuilds each pick manager's tree under its own data member key.
		/// </summary>
		void OnConstructTree(object sender, EventArgs e) {
			foreach(KeyValuePair<string, PickManagerWithCalcFields> data in pickManagers) {
				data.Value.ConstructTree(data.Key);
			}
		}
		void componentNameController_NameChanged(object sender, NameChangedEventArgs e) {
			if(NameChanged != null)
				NameChanged(this, e);
		}
		void componentNameController_CaptionChanged(object sender, EventArgs e) {
			if(CaptionChanged != null)
				CaptionChanged(this, e);
		}
		void componentNameController_NameChanging(object sender, NameChangingEventArgs e) {
			if(NameChanging != null)
				NameChanging(this, e);
		}
		ISite GetSite() { return Site; }	
		void RaiseDataSourceDataChanged() {
			if(DataSourceDataChanged != null)
				DataSourceDataChanged(this, new DataChangedEventArgs(true));
		}
		/// <summary>
		/// Only notifies listeners; the cached storages, lists and pick managers stay as they are.
		/// </summary>
		internal override void RebuildResultSchemaInternal() {
			RaiseDataSourceDataChanged();
		}
		/// <summary>
		/// The base fill path cannot be cancelled; FillSync is the variant that passes a caller
		/// token through.
		/// </summary>
		protected override void FillInternal(IEnumerable<IParameter> sourceParameters, string[] queriesToFill) {
			FillCore(sourceParameters, queriesToFill, CancellationToken.None);
		}
		internal void FillSync(IEnumerable<IParameter> sourceParameters, string[] queriesToFill, CancellationToken token) {
			FillCore(sourceParameters, queriesToFill, token);
		}
		void FillCore(IEnumerable<IParameter> sourceParameters, string[] queriesToFill, CancellationToken token) {
			// All caches are cleared first, so members left out of queriesToFill lose their
			// storage, schema and pick manager as well.
			storages.Clear();
			pickManagers.Clear();
			lists.Clear();
			calculatedFieldsController.ClearTypesCache();
			List<QueryNode> queries;
			// A null list means every query; the names are then taken from the expanded queries.
			if(queriesToFill == null) {
				queries = Queries
					.Select(FederationJoinNodeExpandAssistant.ExpandInnerFederations)
					.ToList();
				queriesToFill = queries.Select(query => query.ActualName).ToArray();
			} else {
				// Requested names that match no query are not selected, but they stay in
				// queriesToFill and reach validation.
				queries = Queries
					.Where(q => queriesToFill.Contains(q.ActualName))
					.Select(FederationJoinNodeExpandAssistant.ExpandInnerFederations)
					.ToList();
			}
			// Duplicate names are removed, so ["A", "A"] becomes ["A"] before validation and
			// column lookup.
			queriesToFill = queriesToFill.Distinct().ToArray();
			// The first validation runs before any data is fetched, with source columns left
			// indeterminate; the second, after fetching, uses the real columns.
			ValidateQueries(queriesToFill, new IndeterminateSourceColumnsProvider());
			DashboardSourceDataProvider dataProvider = new DashboardSourceDataProvider(queries, sourceParameters);
			// Collects, per query and per source, only the columns the query needs, so one fetch
			// below can serve all requested queries.
			Dictionary<string, Dictionary<Source, HashSet<string>>> columnsBySource =
			dataProvider.GetSourceColumnsByQuery(queriesToFill);
			Dictionary<string, ITypedColumnarData> sourceDatasFull = dataProvider.GetSourceDatas(true, columnsBySource, token);
			ValidateQueries(queriesToFill, DashboardSourceColumnsProvider.Create(sourceDatasFull));
			Dictionary<string, Dictionary<string, ITypedColumnarData>> sourceData =
				SourceDataProviderBase.SplitSourceDataByQueries(columnsBySource, sourceDatasFull);
			for(int index = 0; index < queries.Count; index++) {
				QueryNode query = queries[index];
				if(queriesToFill.Contains(query.ActualName)) {
					ITypedColumnarData queryResult = Joiner.Join(query, sourceData[query.ActualName], sourceParameters, token);
					// The storage holds the joined rows, while the schema list keeps only the
					// column structure.
					storages[query.ActualName] = ColumarDataStorage.Create(queryResult, token);
					lists.Add(query.ActualName, CreateSchemaList(query, queryResult));
					EnsureStorageExternalSchema(query.ActualName);
				}
			}
			// Raised once after every requested query has been stored, not per query.
			RaiseDataSourceDataChanged();
		}
		/// <summary>
		/// Uses only the column schema of the result, so the list describes the columns without
		/// holding the rows.
		/// </summary>
		IList CreateSchemaList(QueryNode query, ITypedColumnarData queryResult) {
			ColumnarData columnarDataSchema = new ColumnarData(queryResult.ToColumnarDataSchema());
			return new FederationResultTable(query, columnarDataSchema);
		}
		protected override IFederationDataSourceSerializer CreateDataSourceSerializer() {
			return CreateDashboardDataSourceSerializer();
		}
		/// <summary>
		/// The serializer receives lambdas, so it reaches the name and calculated-field controllers
		/// only when it runs.
		/// </summary>
		DashboardFederationDataSourceSerializer CreateDashboardDataSourceSerializer() {
			return new DashboardFederationDataSourceSerializer(this,
				() => componentNameController,
				() => calculatedFieldsController);
		}
		internal XElement SaveToXml(IServiceProvider context) {
			DashboardFederationDataSourceSerializer serializer = CreateDashboardDataSourceSerializer();
			return serializer.SaveToXml(context);
		}
		internal void LoadFromXml(XElement element, IServiceProvider context) {
			DashboardFederationDataSourceSerializer serializer = CreateDashboardDataSourceSerializer();
			serializer.LoadFromXml(element, context);
		}
		DashboardFederationDataSource ICloneable<DashboardFederationDataSource>.Clone() {
			return Clone();
		}
		/// <summary>
		/// Starts from an unnamed instance and copies everything, name included, through Assign.
		/// </summary>
		internal DashboardFederationDataSource Clone() {
			DashboardFederationDataSource result = new DashboardFederationDataSource();
			result.Assign(this);
			return result;
		}
		void IAssignable<DashboardFederationDataSource>.Assign(DashboardFederationDataSource other) {
			Assign(other);
		}
		/// <summary>
		/// Copies the state of target into this instance. It saves target to XML with a save
		/// context that records the data sources it references, then loads that XML here with a
		/// collector that gathers the sources seen while loading. Finally it passes both sets to
		/// EnsureConsistency.
		/// </summary>
		internal void Assign(DashboardFederationDataSource target) {
			FederationSerializationContext context = new FederationSerializationContext();
			IServiceContainer container = new ServiceContainer();
			container.AddService(typeof(ISaveFederationContext), context);
			XElement element = target.SaveToXml(container);
			FederationSourcesCollector collector = new FederationSourcesCollector();
			container.AddService(typeof(IFederationSourcesCollector), collector);
			LoadFromXml(element, container);
			ConsistencyHelper.EnsureConsistency(collector.Collected, context.Saved.Select(dsName => Named.New(dsName.Value, dsName.Key)));
		}
		/// <summary>
		/// Exposes the inherited query collection through the generic query data source interface.
		/// </summary>
		IQueryCollection<QueryNode> IQueryDataSource<QueryNode>.Queries { get { return Queries; } }
	}
}
