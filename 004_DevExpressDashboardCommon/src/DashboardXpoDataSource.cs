/*
 * Adapts an XPO object source so a dashboard can use it as a data source. The string Filter is
 * turned into the base criteria just before each fill by expanding calculated fields and
 * parameters. The schema (pick manager) and the session are built lazily and marked stale whenever
 * the list changes, the caption or calculated fields change, or a fill completes. In Server mode
 * the dashboard queries through a ServerModeDataSource over the query executor. In Client mode the
 * rows are read once into an in-memory extract storage, which is cached until the next fill or
 * schema change.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Utils;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.DashboardCommon.Native;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid.Data;
using System.ComponentModel.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.DataAccess;
using DevExpress.Data;
using DevExpress.DashboardCommon.Viewing;
using System.Xml.Linq;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.Utils.Extensions;
using System.Threading;
using System.ComponentModel.Design.Serialization;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon {
	[DXToolboxItem(false)]
	public partial class DashboardXpoDataSource : DevExpress.Xpo.XPObjectSource, IDashboardDataSource, IDashboardComponent, DevExpress.DataAccess.Native.ISupportPrefix, IDashboardDataSourceInternal, IExternalSchemaConsumer, IFederationDataProvider, IXpoDataSourceInfo, ICloneable<DashboardXpoDataSource> {
		/// <summary>
		/// Name of the XML child element that holds Filter; it is written only when Filter is
		/// non-empty.
		/// </summary>
		const string xmlFilter = "Filter";
		/// <summary>
		/// The only data member this source reports, through GetDataSets; it is also the key for
		/// the external schema and the pick manager.
		/// </summary>
		internal static string DefaultDataMember = string.Empty;
		readonly DataSourceComponentNameController componentNameController;
		readonly CalculatedFieldsController calculatedFieldsController;
		readonly ExternalSchemaController externalSchemaController = new ExternalSchemaController();
		readonly DataSourceProperties properties;
		readonly XpoQueryExecutor executor;
		/// <summary>
		/// Guards EnsurePickManager against re-entry while ConstructTree runs: a nested call
		/// returns at once instead of building the tree again.
		/// </summary>
		readonly DevExpress.DataAccess.Native.Locker pickManagerLocker = new DevExpress.DataAccess.Native.Locker();
		/// <summary>
		/// Shared with the component name controller, which receives it at construction.
		/// </summary>
		readonly DevExpress.DataAccess.Native.Locker loadingLocker = new DevExpress.DataAccess.Native.Locker();
		string filter;
		DataProcessingMode dataProcessingMode = DashboardCommon.DataProcessingMode.Server;
		PickManagerWithCalcFields pickManager;
		/// <summary>
		/// Last parameter set given to SetParametersOnFill or SetParameters; UpdateBaseFilter uses
		/// it to expand Filter.
		/// </summary>
		IEnumerable<IParameter> parameters;
		/// <summary>
		/// Created on demand by EnsureSession and dropped on every ListChanged; consumers reach it
		/// through IXpoDataSourceInfo.GetSession and ServerGetUnboundExpressionType.
		/// </summary>
		Session session;
		/// <summary>
		/// Set by CreateSession; when true the session was created here, so ListChanged disposes
		/// it. Otherwise it is only released.
		/// </summary>
		bool isNewInternalSessionCreated;
		/// <summary>
		/// False means the next schema or pick manager request rebuilds the field tree for the
		/// current Name.
		/// </summary>
		bool pickManagerValid;

		[Category("Data"), Description("Provides access to a data source’s calculated fields.")]
		[Editor("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CalculatedFieldCollection CalculatedFields {
			get { return calculatedFieldsController.CalculatedFields; }
		}

		[Category("General")]
		[Description("Gets or sets the data source name.")]
		[DefaultValue(null), Localizable(false), Browsable(true)]
		public override string Name {
			get { return componentNameController.Name; }
			set { componentNameController.Name = value; }
		}

		[Category("General")]
		[Description("Gets or sets the name of the data source component.")]
		[DefaultValue(null), Localizable(false)]
		public string ComponentName {
			get { return componentNameController.ComponentName; }
			set { componentNameController.ComponentName = value; }
		}

		[Category("Data"), Description("Gets or sets the logical expression used to filer data.")]
		[Editor("DevExpress.DashboardWin.Design.DataSourceFilterCriteriaEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(null), Localizable(false)]
		public string Filter {
			get { return filter; }
			// Stores only the string and raises DataSourceFilterChanged for a changed value;
			// base.Filter is recomputed from it later in UpdateBaseFilter.
			set {
				if (filter == value)
					return;
				filter = value;
				RaiseDataSourceFilterChanged();
			}
		}
		void RaiseDataSourceFilterChanged() {
			if(DataSourceFilterChanged != null)
				DataSourceFilterChanged(this, new DataSourceChangedEventArgs(this));
		}
		event EventHandler<DataChangedEventArgs> DataSourceDataChanged;
		event EventHandler<NameChangingEventArgs> NameChanging;
		event EventHandler<NameChangedEventArgs> NameChanged;
		event EventHandler CaptionChanged;
		event EventHandler<DataProcessingModeChangedEventArgs> DataProcessingModeChanged;
		event EventHandler<DataSourceChangedEventArgs> DataSourceFilterChanged;

		[DefaultValue(""), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public string FilterString {
			get { return Filter; }
			set { Filter = value; }
		}

		public DashboardXpoDataSource(string name)
			: this() {
			Name = name;
		}

		/// <summary>
		/// The pick manager must exist before InvalidatePickManager runs, and the event
		/// subscriptions make later caption, calculated field, list and fill changes mark the
		/// cached schema stale.
		/// </summary>
		public DashboardXpoDataSource() {
			componentNameController = new DataSourceComponentNameController(null, loadingLocker, () => Site);
			componentNameController.NameChanged += componentNameController_NameChanged;
			componentNameController.NameChanging += componentNameController_NameChanging;
			componentNameController.CaptionChanged += componentNameController_CaptionChanged;
			BeforeFill += OnBeforeFill;
			calculatedFieldsController = new CalculatedFieldsController(this);
			calculatedFieldsController.ConstructTree += calculatedFieldsController_ConstructTree;
			pickManager = new PickManagerWithCalcFields(string.Empty, this, DefaultDataMember);
			InvalidatePickManager();
			properties = new DataSourceProperties(this);
			executor = new XpoQueryExecutor(this);
			((IBindingList)this).ListChanged += BindingList_ListChanged;
			AfterFill += OnAfterFill;
		}
		/// <summary>
		/// Any list change discards the current session, disposing it only if it was created
		/// internally, and marks the schema stale. Only a Reset also tells listeners that the data
		/// changed.
		/// </summary>
		void BindingList_ListChanged(object sender, ListChangedEventArgs e) {
			if(isNewInternalSessionCreated) {
				session?.Dispose();
			}
			session = null;
			InvalidatePickManager();
			if(e.ListChangedType == ListChangedType.Reset)
				RaiseDataSourceDataChanged();
		}
		void OnBeforeFill(object sender, EventArgs e) {
			UpdateBaseFilter();
		}
		/// <summary>
		/// Rewrites calculated field references and parameters in Filter into a criteria for the
		/// base source; if expansion fails the result is an empty criteria. A filter that still
		/// contains an aggregate function after expansion is rejected with an exception, so the
		/// fill does not proceed.
		/// </summary>
		void UpdateBaseFilter() {
			base.Filter = CalculatedFieldsExpressionExpander.Expand(null, Filter, parameters, CalculatedFields).ToEmptyCriteriaOperatorIfError();
			if(BaseCriteriaChecker.Check(base.Filter, AggrFunction.FunctionName))
				throw new DataSourceFilterContainsAggrFunctionException();
		}
		void componentNameController_CaptionChanged(object sender, EventArgs e) {
			InvalidatePickManager();
			if(CaptionChanged != null)
				CaptionChanged(this, e);
		}
		void componentNameController_NameChanging(object sender, NameChangingEventArgs e) {
			if(NameChanging != null)
				NameChanging(this, e);
		}
		void componentNameController_NameChanged(object sender, NameChangedEventArgs e) {
			if(NameChanged != null)
				NameChanged(this, e);
		}		
		/// <summary>
		/// A rebuilt calculated field tree means the pick manager's field list is out of date.
		/// </summary>
		void calculatedFieldsController_ConstructTree(object sender, EventArgs e) {
			InvalidatePickManager();
		}
		void InvalidatePickManager() {
			pickManagerValid = false;
		}
		/// <summary>
		/// Builds the tree at most once per invalidation. If ConstructTree throws, a fresh pick
		/// manager replaces the possibly half-built one and the exception propagates with
		/// pickManagerValid still false, so the next call tries again. A call made while the lock
		/// is held leaves the current manager as it is.
		/// </summary>
		void EnsurePickManager() {
			if (pickManagerValid)
				return;
			if (pickManagerLocker.IsLocked)
				return;
			try {
				pickManagerLocker.Lock();
				pickManager.ConstructTree(Name);
			} catch {
				pickManager = CreatePickManager();
				throw;
			} finally {
				pickManagerLocker.Unlock();
			}
			pickManagerValid = true;
		}		
		PickManagerWithCalcFields CreatePickManager() {
			return new PickManagerWithCalcFields(string.Empty, this, DefaultDataMember);
		}
		/// <summary>
		/// Client mode loads all rows through Fill. Server mode loads nothing here: it only records
		/// the parameters, recomputes the base filter, makes sure a session exists and marks the
		/// schema stale.
		/// </summary>
		internal void EnsureSessionAndFill(IEnumerable<IParameter> parameters) {
			if(DataProcessingMode == DataProcessingMode.Client) {
				Fill(parameters);
				return;
			}
			SetParametersOnFill(parameters);
			UpdateBaseFilter();
			EnsureSession();
			InvalidateSchema();
		}
		public override void Fill(IEnumerable<IParameter> sourceParameters) {
			// Parameters are normalized before base.Fill, so OnBeforeFill's filter expansion sees
			// the same non-null set.
			SetParametersOnFill(sourceParameters);
			base.Fill(parameters);
		}
		void SetParametersOnFill(IEnumerable<IParameter> sourceParameters) {
			// A null input becomes an empty array, so later expansion and fills always get a
			// sequence.
			parameters = sourceParameters ?? new IParameter[0];
		}
		/// <summary>
		/// Clearing storage makes the next GetStorage call read the freshly filled rows into a new
		/// extract.
		/// </summary>
		void OnAfterFill(object sender, EventArgs e) {
			InvalidateSchema();
			storage = null;
			RaiseDataSourceDataChanged();
		}
		void RaiseDataSourceDataChanged() {
			if(DataSourceDataChanged != null)
				DataSourceDataChanged(this, new DataChangedEventArgs(true));
		}
		void InvalidateSchema() {
			calculatedFieldsController.ClearTypesCache();
			InvalidatePickManager();
		}

		/// <summary>
		/// The dataMember argument is not used; the schema is always keyed by DefaultDataMember.
		/// When RefreshSchema reports no change, the cached storage is kept. Otherwise it is
		/// cleared so the next extraction uses the new field list.
		/// </summary>
		void IExternalSchemaConsumer.SetSchema(string dataMember, string[] newSchema) {
			if (!externalSchemaController.RefreshSchema(DefaultDataMember, newSchema, CalculatedFields.Select(cf => cf.Name).ToArray(), calculatedFieldsController))
				return;
			storage = null;
		}


		CalculatedFieldCollection IDashboardDataSource.CalculatedFields {
			get { return CalculatedFields; }
		}

		object IDashboardDataSource.Data {
			get { return this; }
			set { throw new NotSupportedException(); }
		}

		string IDashboardDataSource.Filter {
			get { return Filter; }
			set { Filter = value; }
		}

		bool IDashboardDataSource.HasDataProvider {
			get { return false; }
		}

		bool IDashboardDataSource.IsServerModeSupported {
			get { return true; }
		}

		[Category("Data"), Description("Gets or sets the data processing mode.")]
		[DefaultValue(DataProcessingMode.Server)]
		[Editor("DevExpress.DashboardWin.Design.DataProcessingModeEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("DevExpress.DashboardWin.Design.DataProcessingModeConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public DataProcessingMode DataProcessingMode {
			get { return dataProcessingMode; }
			// The calculated field type cache is cleared before the mode switches, so types are
			// inferred again for the new mode.
			set {
				if(dataProcessingMode == value)
					return;
				calculatedFieldsController.ClearTypesCache();
				dataProcessingMode = value;
				if(DataProcessingModeChanged != null) {
					DataProcessingModeChanged(this, new DataProcessingModeChangedEventArgs(this));
				}
			}
		}

		DataProcessingMode IDashboardDataSource.DataProcessingMode {
			get { return DataProcessingMode; }
			set { DataProcessingMode = value; }
		}
		string DevExpress.DataAccess.Native.ISupportPrefix.Prefix {
			get { return DashboardCommon.Localization.DashboardLocalizer.GetString(DashboardCommon.Localization.DashboardStringId.DefaultXpoDataSourceName); }
		}

		#region IDashboardDataSource Members
		DevExpress.DataAccess.Native.Data.IDataProvider IDashboardDataSource.DataProvider {
			get { return null; }
			set { throw new NotSupportedException(); }
		}
		SqlDataProvider IDashboardDataSource.SqlDataProvider {
			get { return null; }
		}
		OlapDataProvider IDashboardDataSource.OlapDataProvider {
			get { return null; }
		}
		bool IDashboardDataSource.IsConnected {
			get { return true; }  
		}
		IEnumerable<IParameter> IDashboardDataSource.Parameters {
			get { return parameters; }
		}
		Type IDashboardDataSource.GetFieldSourceType(string name, string dataMember) {
			return DataSourceHelper.GetFieldSourceType(this, name, dataMember);
		}
		IDashboardDataSourceInternal IDashboardDataSource.GetDataSourceInternal() {
			return this;
		}
		ICalculatedFieldsController IDashboardDataSource.GetCalculatedFieldsController() {
			return calculatedFieldsController;
		}
		IDataSourceSchema IDashboardDataSource.GetDataSourceSchema(string dataMember) {
			EnsurePickManager();
			return pickManager;
		}
		#endregion

		#region IDashboardComponent Members

		event EventHandler<NameChangingEventArgs> IDashboardComponent.NameChanging {
			add { NameChanging += value; }
			remove { NameChanging -= value; }
		}

		#endregion

		#region IDashboardDataSourceInternal Members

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
		event EventHandler<DataProcessingModeChangedEventArgs> IDashboardDataSourceInternal.DataProcessingModeChanged {
			add { DataProcessingModeChanged += value; }
			remove { DataProcessingModeChanged -= value; }
		}
		event EventHandler<DataSourceChangedEventArgs> IDashboardDataSourceInternal.DataSourceFilterChanged {
			add { DataSourceFilterChanged += value; }
			remove { DataSourceFilterChanged -= value; }
		}
		XElement IDashboardDataSourceInternal.SaveToXml() {
			return SaveToXml();
		}
		/// <summary>
		/// Output order: the base XPO settings, then the component name, calculated fields, the
		/// optional Filter element and the processing mode. LoadFromXml reads the same pieces back.
		/// </summary>
		public override XElement SaveToXml() {
			XElement element = base.SaveToXml();
			componentNameController.SaveComponentNameToXml(element);
			calculatedFieldsController.SaveToXml(element);
			if(!String.IsNullOrEmpty(Filter))
				element.Add(new XElement(xmlFilter, Filter));
			DashboardSqlDataSourceSerializer.SaveDataProcessingMode(this, element);
			return element;
		}
		void IDashboardDataSourceInternal.LoadFromXml(XElement element) {
			LoadFromXml(element);
		}
		/// <summary>
		/// Assembly and type load failures from the base loader are swallowed. The name, calculated
		/// fields, filter and mode still load even when the entity type cannot be resolved.
		/// </summary>
		public override void LoadFromXml(XElement element) {
			try {
				base.LoadFromXml(element);
			} catch(BadImageFormatException) {
			} catch(System.IO.FileLoadException) {
			} catch(System.IO.FileNotFoundException) {
			} catch(System.TypeLoadException) {
			}
			componentNameController.LoadComponentNameFromXml(element);
			calculatedFieldsController.LoadFromXml(element);
			XElement filterEl = element.Element(xmlFilter);
			// A missing Filter element leaves the current Filter unchanged instead of clearing it.
			if(filterEl != null)
				Filter = filterEl.Value;
			DashboardSqlDataSourceSerializer.LoadDataProcessingMode(this, element);
		}
		bool IDashboardDataSourceInternal.IsSqlServerMode(string queryName) {
			return DataProcessingMode == DashboardCommon.DataProcessingMode.Server;
		}
		bool IDashboardDataSourceInternal.GetIsSqlServerMode(DataProcessingMode dataProcessingMode, string queryName) {
			return dataProcessingMode == DashboardCommon.DataProcessingMode.Server;
		}		
		object IDashboardDataSourceInternal.GetDataSchema(string queryName) {
			return this;
		}
		InferredType IDashboardDataSourceInternal.ServerGetUnboundExpressionType(string expression, string queryName) {
			// Without a session no query can run, so any expression is reported as a valid object
			// type.
			return session != null ? executor.GetType(CriteriaOperator.Parse(expression), true) : InferredType.Valid(typeof(object));
		}
		IEnumerable<string> IDashboardDataSourceInternal.GetDataSets() {
			return new[] { DefaultDataMember };
		}
		IPivotGridDataSource IDashboardDataSourceInternal.GetPivotDataSource(string dataMember) {
			// A pivot server-mode source exists only in Server mode; Client mode returns null and
			// the dashboard uses GetStorage instead.
			return DataProcessingMode != DataProcessingMode.Server ? null : new ServerModeDataSource(executor);
		}
		EFDataSourceInfo IDashboardDataSourceInternal.GetEFDataSourceInfo(string dataMember) {
			return null;
		}
		SqlServerModeDataSourceModelInfo IDashboardDataSourceInternal.GetQueryExecutorData(string dataMember) {
			return null;
		}
		OlapDataSourceModelInfo IDashboardDataSourceInternal.GetOlapDataSourceModel() {
			return null;
		}
		IDataFlowStorage IDashboardDataSourceInternal.GetStorage(string dataMember) {
			// Server mode has no local storage. Client mode builds or reuses the cached extract,
			// using the externally supplied schema if one is set.
			return DataProcessingMode == DataProcessingMode.Server ? null : GetStorageInternal(CancellationToken.None, externalSchemaController.GetSchema(DefaultDataMember));
		}
		/// <summary>
		/// The extract reads every row (row limit -1) with no extra filter and is cached in storage
		/// until OnAfterFill or SetSchema clears it. A null schema becomes an empty array so the
		/// reader still runs. If preprocessing fails, the external schema is cleared before the
		/// exception propagates.
		/// </summary>
		IDataFlowStorage GetStorageInternal(CancellationToken token, string[] schema) {
			if(storage == null) {
				try {
					ExecuteReader(dataReaderEx => storage = CreateFileStoragePreview(dataReaderEx, token), null, -1, schema ?? new string[0]);
				} catch(ExtractPreprocessorException e) {
					externalSchemaController.ClearSchema(DefaultDataMember);
					throw e;
				}
			}
			return storage;
		}

		void ExecuteReader(Action<ITypedDataReader> action, CriteriaOperator filterCriteria, int numberOfRows, string[] schema) {
			ExecuteReader(action, filterCriteria, numberOfRows, schema, this);
		}

		/// <summary>
		/// The data must be an ITypedList (checked by contract). When schema is null the action is
		/// never called, so a caller that assigns storage inside the action gets null back. A
		/// filter containing an aggregate function is rejected before any reader is created.
		/// </summary>
		static void ExecuteReader(Action<ITypedDataReader> action, CriteriaOperator filterCriteria, int numberOfRows, string[] schema, IEnumerable data) {
			var list = data as ITypedList;
			DevExpress.DataProcessing.DXContract.Requires(list != null);
			if(schema != null) {
				if(BaseCriteriaChecker.Check(filterCriteria, AggrFunction.FunctionName))
					throw new DataSourceFilterContainsAggrFunctionException();
				PropertyDescriptorCollection properties = list.GetItemProperties(null);
				using(var dataReader = new DashboardDataReaderExEnumerableWrapper(properties, schema, data, filterCriteria, numberOfRows)) {
					action(dataReader);
				}
			}
		}
		/// <summary>
		/// Unlike GetStorage, each call builds a new, uncached storage, limited to the context's
		/// row count and data fields.
		/// </summary>
		IDataFlowStorage IDashboardDataSourceInternal.GetStoragePreview(string dataMember, CreateFileStorageContext context) {
			IDataFlowStorage storage = null;
			ExecuteReader(dataReaderEx => storage = CreateFileStoragePreview(dataReaderEx, context.CancellationToken), GetFullFilterCriteria(context), context.GetReaderNumberOfRows(), context.DataFields);
			return storage;
		}
		/// <summary>
		/// A Guid in the id keeps each in-memory extract distinct, so previews built one after
		/// another never share a storage id. The context's cancellation token is passed to the
		/// extract builder.
		/// </summary>
		IDataFlowStorage CreateFileStoragePreview(ITypedDataReader dataReaderEx, CancellationToken token) {
			string storageId = "MemoryStorage#" + Guid.NewGuid();
			var param = DashboardExtractHelper.CreateMemoryExtractPreprocessingParameters();
			param.CancellationToken = token;
			DashboardExtractHelper.Create(dataReaderEx, storageId, param);
			var storage = DevExpress.DataProcessing.ExtractStorage.ExtractDataFlowStorage.Create(storageId, param.IOContext);
			return storage;
		}
		/// <summary>
		/// Returns no criteria, so previews and file extracts apply no filter of their own beyond
		/// the base filter set during Fill.
		/// </summary>
		CriteriaOperator GetFullFilterCriteria(CreateFileStorageContext context) {
			return null;
		}		
		string IDashboardDataSourceInternal.GetServerModeErrors(string dataMember) {
			return null;
		}
		/// <summary>
		/// Rejects an empty data field list. It then falls back to every data member in the schema
		/// when DataFields is null, fills with the context's parameters and streams the rows into
		/// the extract file.
		/// </summary>
		void IDashboardDataSourceInternal.CreateFileStorage(string queryName, string fileName, CreateFileStorageContext context) {
			ExtractDataSourceHelper.EnsureDataFieldsCollectionNotEmpty(context.DataFields);
			var schema = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
			var fields = context.DataFields ?? schema.GetDataMembers().ToArray();
			Fill(context.Parameters);
			ExecuteReader(dataReaderEx => DashboardExtractHelper.Create(dataReaderEx, fileName, context.ExtractCreationContext),
				GetFullFilterCriteria(context), context.GetReaderNumberOfRows(), fields);
		}
		IPickManager IDashboardDataSourceInternal.GetPickManager(string dataMember) {
			EnsurePickManager();
			return pickManager;
		}
		IDataSourceMetadata IDashboardDataSourceInternal.GetMetadata(string dataMember) {
			var schema = externalSchemaController.GetSchema(dataMember);
			return DataSourceMetadataModel.Create(this, DefaultDataMember, schema);
		}

		/// <summary>
		/// Lookup values are read through the shared helper from this source's own rows.
		/// </summary>
		List<ParameterValueViewModel> IDashboardDataSourceInternal.GetParameterValues(DynamicListLookUpSettings lookUpSettings, IActualParametersProvider provider) {
			return DataSourceHelper.GetDynamicLookupValues(this, lookUpSettings, provider);
		}
		bool IDashboardDataSourceInternal.ContainsParametersDisplayMember(string valueMember, string displayMember, string queryName) {
			IDataSourceSchema schema = ((IDashboardDataSource) this).GetDataSourceSchema(queryName);
			return DataSourceHelper.ContainsDisplayMember(schema, displayMember, valueMember);
		}
		/// <summary>
		/// Unlike SetParametersOnFill, this stores the argument even when it is null. The
		/// calculated fields controller is notified of the parameter names only for a non-null set.
		/// </summary>
		void IDashboardDataSourceInternal.SetParameters(IEnumerable<IParameter> parameters) {
			this.parameters = parameters;
			if(parameters != null)
				((IDashboardDataSource)this).GetCalculatedFieldsController().OnParametersChanged(parameters.Select(p => p.Name));
		}
		string IDashboardDataSourceInternal.GetName_13_1() {
			return componentNameController.Name_13_1;
		}
		Dashboard IDashboardDataSourceInternal.Dashboard { get; set; }

		DataSourceProperties IDashboardDataSourceInternal.Properties { get { return properties; } }

		bool IDashboardDataSourceInternal.ContainsMultipleDataMembers { get { return false; } }
		bool IDashboardDataSourceInternal.IsServerSideDataProcessingPossible { get { return true; } }
		bool IDashboardDataSourceInternal.CanEnableServerMode { get { return true; } }

		bool IDashboardDataSourceInternal.ShowComplexCaption { get { return true; } }

		XElement IDashboardDataSourceInternal.SaveToXmlWithCredentials() {
			return SaveToXml();
		}
		#endregion
		#region IFederationDataProvider Members
		/// <summary>
		/// With no requested fields nothing is filled and null is returned. Otherwise the source is
		/// filled with the context's parameters and the requested columns are read into columnar
		/// data, honoring the cancellation token.
		/// </summary>
		ITypedColumnarData IFederationDataProvider.CreateFederationData(string dataMember, CreateFederationDataContext context) {
			ITypedColumnarData data = null;
			if (context.DataFields == null || context.DataFields.Length == 0)
				return data;
			Fill(context.Parameters);
			var ddesc = ((ITypedList)this).GetItemProperties(null).Cast<PropertyDescriptor>();
			using(var dataReaderEx = new DashboardDataReaderExEnumerableWrapper(ddesc.Cast<PropertyDescriptor>(), context.DataFields, this)) {
				data = ColumnarDataReader.Read(dataReaderEx, this, dataMember, context.CancellationToken);
			}
			return data;
		}
		#endregion

		#region IXpoDataSourceInfo Members

		/// <summary>
		/// Creates the session on first request, so callers always get one, even before any fill.
		/// </summary>
		Session IXpoDataSourceInfo.GetSession() {
			EnsureSession();
			return session;
		}

		void EnsureSession() {
			// Reuses an existing session; ListChanged sets it to null, which leads to a new one
			// here.
			if(session == null) {
				session = CreateSession(out isNewInternalSessionCreated);
			}
		}

		XPClassInfo IXpoDataSourceInfo.EntityType {
			get { return EntityType; }
		}

		CriteriaOperator IXpoDataSourceInfo.Filter {
			// Exposes the expanded criteria computed by UpdateBaseFilter, not the raw Filter
			// string.
			get { return base.Filter; }
		}

		/// <summary>
		/// Only the Base64 setting is copied; Name, calculated fields, Filter and processing mode
		/// start at their defaults in the clone.
		/// </summary>
		DashboardXpoDataSource ICloneable<DashboardXpoDataSource>.Clone() {
			return new DashboardXpoDataSource() { Base64 = Base64 };
		}

		XPObjectSourcePropertiesCollection IXpoDataSourceInfo.Properties {
			get { return Properties; }
		}
		#endregion
	}
}
