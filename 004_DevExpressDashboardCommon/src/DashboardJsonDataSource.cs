/*
 * Adapts a JSON data source for dashboards by adding a component name and caption, calculated
 * fields, a string filter and a field tree (pick manager), all exposed through the dashboard
 * interfaces. After the base class fills data, OnAfterFill stores the parameters, rebuilds the
 * field tree, drops the cached storage and recompiles the filter. Rows leave through one path:
 * ExecuteReader wraps the data in a typed reader limited to a schema and filter, and hands it to a
 * callback that copies rows into an extract storage, an extract file or columnar federation data.
 * The in-memory storage is built lazily and cached until the next fill or schema change.
 * Server-mode, OLAP and SQL members return fixed values or null, or throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Entity;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.XtraPivotGrid.Data;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// Registers as the JSON dashboard data source and keeps the filter, parameters and cached
    /// storage consistent across fills.
    /// </summary>
    [DXToolboxItem(false)]
    [Designer("DevExpress.DashboardWin.Design.DashboardJsonDataSourceComponentDesigner, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public class DashboardJsonDataSource : JsonDataSource, IDashboardDataSource, IDashboardComponent, ISupportInitialize, ISupportPrefix, IDashboardDataSourceInternal, IExternalSchemaConsumer, IFederationDataProvider {
        #region properties
        /// <summary>
        /// Element name under which SaveToXml writes Filter and LoadFromXml reads it back.
        /// </summary>
        const string xmlFilter = "Filter";
        /// <summary>
        /// The single data member this source reports; GetDataSets returns only this value, and
        /// schema lookups and expression expansion use it.
        /// </summary>
        static string defaultDataMember = string.Empty;

        /// <summary>
        /// Raw filter text as set by the user; it is compiled into filterCriteria only during
        /// OnAfterFill.
        /// </summary>
        string filter;
        readonly CalculatedFieldsController calculatedFieldsController;
        readonly DataSourceProperties properties;
        readonly DataSourceComponentNameController componentNameController;

        /// <summary>
        /// Not readonly because ConstructTree replaces it with a fresh instance when building the
        /// tree throws.
        /// </summary>
        PickManagerWithCalcFields pickManager;
        readonly ExternalSchemaController externalSchemaController;

        /// <summary>
        /// Parameters from the last fill or from SetParameters; returned by
        /// IDashboardDataSource.Parameters.
        /// </summary>
        IEnumerable<IParameter> parameters;

        /// <summary>
        /// Filter compiled with calculated fields expanded; null when Filter is empty, and an empty
        /// operator when expansion failed.
        /// </summary>
        CriteriaOperator filterCriteria;
        /// <summary>
        /// Cached extract storage; null means the next GetStorageInternal call must rebuild it from
        /// the data.
        /// </summary>
        IDataFlowStorage storage;

        [DescriptionAttribute("Provides access to a data source’s calculated fields."),
        CategoryAttribute("Data"),
        EditorAttribute("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalculatedFieldCollection CalculatedFields {
            get { return calculatedFieldsController.CalculatedFields; }
        }

        [DescriptionAttribute("Gets or sets the logical expression used to filer data."),
        CategoryAttribute("Data"),
        EditorAttribute("DevExpress.DashboardWin.Design.DataSourceFilterCriteriaEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        DefaultValue(null),
        Localizable(false)]
        public string Filter {
            get { return filter; }
            // Raises DataSourceFilterChanged only on a real change; filterCriteria keeps the old
            // filter until the next OnAfterFill.
            set {
                if(value != filter) {
                    filter = value;
                    RaiseDataSourceFilterChanged();
                }
            }
        }

        [DescriptionAttribute("Gets or sets the data source name."),
        CategoryAttribute("General"),
        DefaultValue(null),
        Localizable(false),
        Browsable(true)]
        public override string Name
        {
            get { return componentNameController.Name; }
            set { componentNameController.Name = value; }
        }

        [DescriptionAttribute("Gets or sets the name of the data source component."),
        CategoryAttribute("General"),
        DefaultValue(null),
        Localizable(false)]
        public string ComponentName
        {
            get { return componentNameController.ComponentName; }
            set { componentNameController.ComponentName = value; }
        }
        /// <summary>
        /// Root label for the field tree: RootElement when it is set, else Name. With RootElement
        /// "customers" the tree is labelled "customers" whatever the Name is.
        /// </summary>
        string PickManagerDisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(RootElement))
                {
                    return RootElement;
                }
                return Name;
            }
        }
        #endregion
        /// <summary>
        /// Private backing events; the explicit interface event accessors further down add and
        /// remove handlers on these.
        /// </summary>
        event EventHandler<DataChangedEventArgs> DataSourceDataChanged;
        event EventHandler<NameChangingEventArgs> NameChanging;
        event EventHandler<NameChangedEventArgs> NameChanged;
        event EventHandler CaptionChanged;
        event EventHandler<DataSourceChangedEventArgs> DataSourceFilterChanged;

        public DashboardJsonDataSource() : this(null) { }
        /// <summary>
        /// loadingLocker is shared with the name controller and held between BeginInit and EndInit;
        /// pickManagerLocker stops ConstructTree from re-entering itself.
        /// </summary>
        readonly Locker loadingLocker = new Locker();
        readonly Locker pickManagerLocker = new Locker();

        /// <summary>
        /// Handlers are subscribed after pickManager exists, because the caption and
        /// calculated-field handlers call ConstructTree, which uses it. The last step registers the
        /// connection provider service with runtime connection strings.
        /// </summary>
        public DashboardJsonDataSource(string name) {
            properties = new DataSourceProperties(this);
            calculatedFieldsController = new CalculatedFieldsController(this);
            externalSchemaController = new ExternalSchemaController();
            pickManager = CreatePickManager();

            componentNameController = new DataSourceComponentNameController(
                name, loadingLocker, () => Site);
            componentNameController.NameChanged += componentNameController_NameChanged;
            componentNameController.NameChanging += componentNameController_NameChanging;
            componentNameController.CaptionChanged += componentNameController_CaptionChanged;
            calculatedFieldsController.ConstructTree += calculatedFieldsController_ConstructTree;

            RefreshDataConnectionService(new DashboardRuntimeConnectionStringsProvider());
        }

        PickManagerWithCalcFields CreatePickManager() {
            return new PickManagerWithCalcFields(string.Empty, this, null);
        }

        /// <summary>
        /// Extends the base XML with the component name and calculated fields, and adds a Filter
        /// child only when Filter is non-empty.
        /// </summary>
        public override XElement SaveToXml() {
            XElement result = base.SaveToXml();
            componentNameController.SaveComponentNameToXml(result);
            calculatedFieldsController.SaveToXml(result);

            if(!string.IsNullOrEmpty(Filter))
                result.Add(new XElement(xmlFilter, Filter));
            return result;
        }
        /// <summary>
        /// The four caught exception types from the base load are discarded, so the component name,
        /// calculated fields and filter are still read. Assigning Filter goes through the setter
        /// and raises DataSourceFilterChanged when the value differs.
        /// </summary>
        public override void LoadFromXml(XElement element) {
            try {
                base.LoadFromXml(element);
            } catch (BadImageFormatException) {
            } catch (FileLoadException) {
            } catch (FileNotFoundException) {
            } catch (TypeLoadException) {
            }
            componentNameController.LoadComponentNameFromXml(element);
            calculatedFieldsController.LoadFromXml(element);
            XElement filterElement = element.Element(xmlFilter);
            if(filterElement != null)
                Filter = filterElement.Value;
        }

        /// <summary>
        /// Must be paired with EndInit, since the name controller sees the lock while it is held.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void BeginInit() {
            loadingLocker.Lock();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void EndInit() {
            loadingLocker.Unlock();
        }
        /// <summary>
        /// Builds the storage if none is cached, then calls Invalidate; the storage step runs first
        /// so the current data is read before invalidation.
        /// </summary>
        internal void EnsureStorageAndClearData(CancellationToken token) {
            GetStorageInternal(token);
            Invalidate();
        }
        /// <summary>
        /// The calculated-field type cache is cleared before the tree is rebuilt. Storage is
        /// dropped so the next read reflects the new data. Filter expansion uses the fill
        /// parameters, and an expansion error becomes an empty operator. If the compiled filter
        /// contains an aggregate function, the method throws after storage and criteria have
        /// already been reset.
        /// </summary>
        protected override void OnAfterFill(IEnumerable<IParameter> parameters) {
            this.parameters = parameters;
            calculatedFieldsController.ClearTypesCache();
            ConstructTree();
            storage = null;
            if(!string.IsNullOrEmpty(Filter)) {
                filterCriteria = DataSourceExtentions
                    .GetExpandedCalculatedFieldExpressionOperator(this, defaultDataMember, Filter, null, new ParametersProvider(parameters), true)
                    .ToEmptyCriteriaOperatorIfError();
            }
            else {
                filterCriteria = null;
            }
            if(BaseCriteriaChecker.Check(filterCriteria, AggrFunction.FunctionName))
                throw new DataSourceFilterContainsAggrFunctionException();
            if(DataSourceDataChanged != null)
                DataSourceDataChanged(this, new DataChangedEventArgs(true));
        }

        /// <summary>
        /// Uses the external schema recorded for the default data member, which may be null.
        /// </summary>
        protected virtual IDataFlowStorage GetStorageInternal(CancellationToken token) {
            return GetStorageInternal(token, externalSchemaController.GetSchema(defaultDataMember));
        }
        /// <summary>
        /// Lazy cache: rows are read only while storage is null. A null schema becomes an empty
        /// array, because the inner ExecuteReader skips the callback when the schema is null. On
        /// ExtractPreprocessorException the external schema is cleared before rethrowing, so the
        /// next attempt does not reuse the schema that failed.
        /// </summary>
        protected virtual IDataFlowStorage GetStorageInternal(CancellationToken token, string[] schema) {
            if(storage == null) {
                try {
                    ExecuteReader(dataReaderEx => {
                        storage = CreateFileStoragePreview(dataReaderEx, token);
                    }, filterCriteria, -1, schema ?? new string[] { });
                }
                catch(ExtractPreprocessorException exception) {
                    externalSchemaController.ClearSchema(defaultDataMember);
                    throw exception;
                }
            }
            return storage;
        }
        /// <summary>
        /// Reads from this source itself, using its own item properties.
        /// </summary>
        void ExecuteReader(Action<ITypedDataReader> action, CriteriaOperator filterCriteria, int numberOfRows, string[] schema) {
            ExecuteReader(action, filterCriteria, numberOfRows, schema, this);
        }
        /// <summary>
        /// Requires the data to implement ITypedList and takes its property descriptors with no
        /// list accessors.
        /// </summary>
        static void ExecuteReader(Action<ITypedDataReader> action, CriteriaOperator filterCriteria, int numberOfRows, string[] schema, IEnumerable data) {
            ITypedList typedListData = data as ITypedList;
            DXContract.Requires(typedListData != null);
            ExecuteReader(action, filterCriteria, numberOfRows, schema, data, typedListData.GetItemProperties(null));
        }
        /// <summary>
        /// With a null schema nothing happens and the callback never runs, so a result the caller
        /// captured stays null. Otherwise the filter is checked for aggregate functions, and the
        /// reader wrapper is disposed once the callback returns.
        /// </summary>
        static void ExecuteReader(Action<ITypedDataReader> action, CriteriaOperator filterCriteria, int numberOfRows, string[] schema, IEnumerable data, PropertyDescriptorCollection properties) {
            if(schema != null) {
                if(BaseCriteriaChecker.Check(filterCriteria, AggrFunction.FunctionName))
                    throw new DataSourceFilterContainsAggrFunctionException();
                using(DataReaderExEnumerableWrapper dataReaderEx = new DashboardDataReaderExEnumerableWrapper(properties, schema, data, filterCriteria, numberOfRows)) {
                    action(dataReaderEx);
                }
            }
        }
        /// <summary>
        /// Calculated field changes rebuild the field tree.
        /// </summary>
        void calculatedFieldsController_ConstructTree(object sender, EventArgs e) {
            ConstructTree();
        }
        /// <summary>
        /// The tree is rebuilt because its root label may come from Name.
        /// </summary>
        void componentNameController_CaptionChanged(object sender, EventArgs e) {
            ConstructTree();
            if(CaptionChanged != null)
                CaptionChanged(this, e);
        }
        /// <summary>
        /// Name events are re-raised with this source as sender rather than the controller.
        /// </summary>
        void componentNameController_NameChanging(object sender, NameChangingEventArgs e) {
            if(NameChanging != null)
                NameChanging(this, e);
        }
        void componentNameController_NameChanged(object sender, NameChangedEventArgs e) {
            if(NameChanged != null)
                NameChanged(this, e);
        }
        /// <summary>
        /// A nested call made while a build is running returns at once. If building throws,
        /// pickManager is replaced with an empty one so no half-built tree is exposed, and the
        /// exception propagates. The finally block always releases the lock.
        /// </summary>
        void ConstructTree() {
            if(pickManagerLocker.IsLocked) {
                return;
            }
            try {
                pickManagerLocker.Lock();
                pickManager.ConstructTree(PickManagerDisplayName);
            }
            catch {
                pickManager = CreatePickManager();
                throw;
            }
            finally {
                pickManagerLocker.Unlock();
            }
        }


        
        void RaiseDataSourceFilterChanged() {
            if(DataSourceFilterChanged != null)
                DataSourceFilterChanged(this, new DataSourceChangedEventArgs(this));
        }
        
        /// <summary>
        /// A GUID in the storage name keeps each preview storage distinct. The token goes into the
        /// extract parameters so the copy can be cancelled. The returned storage is opened under
        /// the same name and IO context that received the rows.
        /// </summary>
        IDataFlowStorage CreateFileStoragePreview(ITypedDataReader dataReaderEx, CancellationToken token) {
            string memoryStorageName = "MemoryStorage#" + Guid.NewGuid().ToString();
            ExtractPreprocessingParameters parameters = DashboardExtractHelper.CreateMemoryExtractPreprocessingParameters();
            parameters.CancellationToken = token;
            DashboardExtractHelper.Create(dataReaderEx, memoryStorageName, parameters);
            return DevExpress.DataProcessing.ExtractStorage.ExtractDataFlowStorage.Create(memoryStorageName, parameters.IOContext);
        }
        /// <summary>
        /// Combines the caller's filter string and Filter with AND, then expands calculated fields
        /// with the context parameters. Errors are not converted here; each caller applies
        /// ToEmptyCriteriaOperatorIfError.
        /// </summary>
        VisitedCriteriaOperator GetFullFilterCriteria(CreateFileStorageContext context) {
            CriteriaOperator criteria = CriteriaOperator.And(CriteriaOperator.TryParse(context.FilterString), CriteriaOperator.TryParse(Filter));
            return CalculatedFieldsExpressionExpander.Expand(null, criteria, context.Parameters, calculatedFieldsController, false);
        }
        #region IDashboardDataSource members

        /// <summary>
        /// This source never has a data provider, is always client mode and reports itself as
        /// connected; setters throw NotSupportedException.
        /// </summary>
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

        bool IDashboardDataSource.HasDataProvider { get { return false; } }
        bool IDashboardDataSource.IsConnected { get { return true; } }
        bool IDashboardDataSource.IsServerModeSupported { get { return false; } }
        DataProcessingMode IDashboardDataSource.DataProcessingMode {
            get { return DataProcessingMode.Client; }
            set { throw new NotSupportedException(); }
        }

        IEnumerable<IParameter> IDashboardDataSource.Parameters {
            get { return parameters; }
        }
        object IDashboardDataSource.Data {
            get { return null; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Returns the same pick manager for any data member; the argument is ignored.
        /// </summary>
        IDataSourceSchema IDashboardDataSource.GetDataSourceSchema(string dataMember) {
            return pickManager;
        }
        IPickManager IDashboardDataSourceInternal.GetPickManager(string dataMember) {
            return pickManager;
        }
        ICalculatedFieldsController IDashboardDataSource.GetCalculatedFieldsController() {
            return calculatedFieldsController;
        }
        IDashboardDataSourceInternal IDashboardDataSource.GetDataSourceInternal() { return this; }
        Type IDashboardDataSource.GetFieldSourceType(string name, string dataMember) {
            return DataSourceHelper.GetFieldSourceType(this, name, dataMember);
        }
        #endregion
        #region IDashboardDataSourceInternal
        bool IDashboardDataSourceInternal.CanEnableServerMode { get { return false; } }
        bool IDashboardDataSourceInternal.IsServerSideDataProcessingPossible { get { return false; } }
        /// <summary>
        /// Plain stored value, set from outside.
        /// </summary>
        Dashboard IDashboardDataSourceInternal.Dashboard { get; set; }
        DataSourceProperties IDashboardDataSourceInternal.Properties { get { return properties; } }
        bool IDashboardDataSourceInternal.ContainsMultipleDataMembers { get { return false; } }
        event EventHandler<DataChangedEventArgs> IDashboardDataSourceInternal.DataSourceDataChanged
        {
            add { DataSourceDataChanged += value; }
            remove { DataSourceDataChanged -= value; }
        }
        event EventHandler<NameChangedEventArgs> IDashboardDataSourceInternal.NameChanged
        {
            add { NameChanged += value; }
            remove { NameChanged -= value; }
        }
        event EventHandler IDashboardDataSourceInternal.CaptionChanged
        {
            add { CaptionChanged += value; }
            remove { CaptionChanged -= value; }
        }
        /// <summary>
        /// Accepts and ignores handlers because the processing mode never changes.
        /// </summary>
        event EventHandler<DataProcessingModeChangedEventArgs> IDashboardDataSourceInternal.DataProcessingModeChanged
        {
            add { } remove { }
        }
        event EventHandler<DataSourceChangedEventArgs> IDashboardDataSourceInternal.DataSourceFilterChanged
        {
            add { DataSourceFilterChanged += value; }
            remove { DataSourceFilterChanged -= value; }
        }
        IPivotGridDataSource IDashboardDataSourceInternal.GetPivotDataSource(string dataMember) { return null;  }
        EFDataSourceInfo IDashboardDataSourceInternal.GetEFDataSourceInfo(string queryName) { return null; }
        SqlServerModeDataSourceModelInfo IDashboardDataSourceInternal.GetQueryExecutorData(string dataMember) { return null; }
        OlapDataSourceModelInfo IDashboardDataSourceInternal.GetOlapDataSourceModel() { return null; }
        /// <summary>
        /// Fills with the context parameters, then writes an extract file. When the context lists
        /// no data fields, all data members from the field tree are exported. Rows are filtered by
        /// the context filter combined with Filter, and the row count comes from the context.
        /// </summary>
        void IDashboardDataSourceInternal.CreateFileStorage(string queryName, string fileName, DevExpress.DashboardCommon.Native.CreateFileStorageContext context) {
            ExtractDataSourceHelper.EnsureDataFieldsCollectionNotEmpty(context.DataFields);
            Fill(context.Parameters);
            string[] dataFields = context.DataFields;
            if(dataFields == null) {
                IDataSourceSchema schema = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
                dataFields = schema.GetDataMembers().ToArray();
            }
            ExecuteReader(dataReaderEx => {
                DashboardExtractHelper.Create(dataReaderEx, fileName, context.ExtractCreationContext);
            }, GetFullFilterCriteria(context).ToEmptyCriteriaOperatorIfError(), context.GetReaderNumberOfRows(), dataFields);
        }
        /// <summary>
        /// Ignores dataMember and cannot be cancelled; returns the cached storage or builds it.
        /// </summary>
        IDataFlowStorage IDashboardDataSourceInternal.GetStorage(string dataMember) {
            return GetStorageInternal(CancellationToken.None);
        }
        /// <summary>
        /// Builds a new, uncached memory storage on each call with the combined filter. It returns
        /// null when context.DataFields is null, because the reader then skips the callback.
        /// </summary>
        IDataFlowStorage IDashboardDataSourceInternal.GetStoragePreview(string dataMember, CreateFileStorageContext context) {
            IDataFlowStorage storage = null;
            ExecuteReader(dataReaderEx => {
                storage = CreateFileStoragePreview(dataReaderEx, context.CancellationToken);
            }, GetFullFilterCriteria(context).ToEmptyCriteriaOperatorIfError(), context.GetReaderNumberOfRows(), context.DataFields);
            return storage;
        }
        bool IDashboardDataSourceInternal.GetIsSqlServerMode(DataProcessingMode dataProcessingMode, string queryName) {
            return false;
        }
        string IDashboardDataSourceInternal.GetServerModeErrors(string dataMember) {
            return string.Empty;
        }
        /// <summary>
        /// Any expression is reported as object, since this source does no server-side evaluation.
        /// </summary>
        InferredType IDashboardDataSourceInternal.ServerGetUnboundExpressionType(string expression, string queryName) { return typeof(object); }
        bool IDashboardDataSourceInternal.ShowComplexCaption { get { return true; } }
        bool IDashboardDataSourceInternal.ContainsParametersDisplayMember(string valueMember, string displayMember, string queryName) {
            IDataSourceSchema dataSourceSchema = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
            return DataSourceHelper.ContainsDisplayMember(dataSourceSchema, displayMember, valueMember);
        }
        List<ViewModel.ParameterValueViewModel> IDashboardDataSourceInternal.GetParameterValues(DynamicListLookUpSettings lookUpSettings, IActualParametersProvider provider) {
            return DataSourceHelper.GetDynamicLookupValues(this, lookUpSettings, provider);
        }
        /// <summary>
        /// Returns the Name_13_1 value held by the name controller.
        /// </summary>
        string IDashboardDataSourceInternal.GetName_13_1() {
            return componentNameController.Name_13_1;
        }
        bool IDashboardDataSourceInternal.IsSqlServerMode(string queryName) {
            return false;
        }
        IEnumerable<string> IDashboardDataSourceInternal.GetDataSets() {
            return new[] { defaultDataMember };
        }
        /// <summary>
        /// This source itself serves as the data schema object.
        /// </summary>
        object IDashboardDataSourceInternal.GetDataSchema(string dataMember) {
            return this;
        }
        /// <summary>
        /// Null parameters are stored, but the calculated-field controller is notified only for a
        /// non-null set.
        /// </summary>
        void IDashboardDataSourceInternal.SetParameters(IEnumerable<IParameter> parameters) {
            this.parameters = parameters;
            if(parameters != null) ((IDashboardDataSource)this).GetCalculatedFieldsController().OnParametersChanged(parameters.Select(p => p.Name));
        }
        /// <summary>
        /// The schema is looked up by the given member, but metadata is always built for the
        /// default member.
        /// </summary>
        IDataSourceMetadata IDashboardDataSourceInternal.GetMetadata(string dataMember) {
            string[] schema = externalSchemaController.GetSchema(dataMember);
            return DataSourceMetadataModel.Create(this, defaultDataMember, schema);
        }
        /// <summary>
        /// Returns exactly what SaveToXml returns.
        /// </summary>
        XElement IDashboardDataSourceInternal.SaveToXmlWithCredentials() {
            return SaveToXml();
        }
        #endregion
        #region IDashboardComponent
        event EventHandler<NameChangingEventArgs> IDashboardComponent.NameChanging
        {
            add { NameChanging += value; }
            remove { NameChanging -= value; }
        }
        #endregion
        #region IPrefixSupport
        /// <summary>
        /// New instances of this source are named with the localized default JSON source name as
        /// prefix.
        /// </summary>
        string ISupportPrefix.Prefix {
            get { return DashboardLocalizer.GetString(DashboardStringId.DefaultJsonDataSourceName); }
        }
        #endregion
        #region IExternalSchemaConsumer
        /// <summary>
        /// The schema is always stored under the default member, whatever dataMember is passed. The
        /// cached storage is dropped only when RefreshSchema returns true.
        /// </summary>
        void IExternalSchemaConsumer.SetSchema(string dataMember, string[] newSchema) {
            if(!externalSchemaController.RefreshSchema(defaultDataMember, newSchema,
                CalculatedFields.Select(cf=>cf.Name).ToArray(), calculatedFieldsController)) return;
            storage = null;
        }
        #endregion
        
        /// <summary>
        /// Removing first keeps a single provider service registered when this runs again with
        /// another connection string provider.
        /// </summary>
        internal void RefreshDataConnectionService(IConnectionStringsProvider connectionStringsProvider) {
            ((IServiceContainer)this).RemoveService(typeof(IJsonDataConnectionProviderService));
            ((IServiceContainer)this).AddService(typeof(IJsonDataConnectionProviderService), new DashboardJsonConnectionProviderService(connectionStringsProvider));
        }
        #region federation
        /// <summary>
        /// Returns null unless the fill reports a newly created JSON type and a non-null inner
        /// list. Only Filter is applied here, expanded with the context parameters. Column
        /// descriptors come from the element type of an array type (Customer[] gives Customer), and
        /// a null type gives an empty collection. Rows are read from the inner list rather than
        /// from this source, so the result stays null when context.DataFields is null.
        /// </summary>
        ITypedColumnarData IFederationDataProvider.CreateFederationData(string dataMember, CreateFederationDataContext context) {
            FillResult fillResult = FillInternal(context.Parameters, dataMember);
            if(!fillResult.NewJsonTypeCreated) return null;

            IEnumerable innerList = fillResult.NewInnerList;
            if(innerList == null) return null;

            ITypedColumnarData result = null;
            var filterCriteria = CalculatedFieldsExpressionExpander.Expand(null, 
                CriteriaOperator.TryParse(Filter), context.Parameters, calculatedFieldsController, false).ToEmptyCriteriaOperatorIfError();
            PropertyDescriptorCollection properties = null;
            if(fillResult.NewJsonType == null)
                properties = new PropertyDescriptorCollection(new PropertyDescriptor[] { });
            else {
                Type type = fillResult.NewJsonType.IsArray ? fillResult.NewJsonType.GetElementType() : fillResult.NewJsonType;
                properties = TypeDescriptor.GetProperties(type);
            }
            ExecuteReader(dataReaderEx => {
                result = ColumnarDataReader.Read(dataReaderEx, this, dataMember, context.CancellationToken);
            }, filterCriteria, -1, context.DataFields, innerList, properties);
            return result;
        }
        #endregion
    }
}
