/*
 * Exposes a data extract file as a dashboard data source that the dashboard reads from a
 * file-backed column storage and processes only on the client. Fill and the federation providers
 * go through FillCore: it raises BeforeFill, opens the extract through an IO driver, builds a
 * column schema and retries with a new file or driver when a ConnectionError handler or
 * customization service supplies one. UpdateExtractFile rebuilds the file from the source set in
 * ExtractSourceOptions and then reopens it. Each Schema assignment rebuilds the pick manager tree.
 * SaveToXml and LoadFromXml round-trip the settings, and they also round-trip the last known
 * column names and types so that fields exist before any fill.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Linq;
    using System.Threading;
    using System.Xml.Linq;
    using DevExpress.Data;
    using DevExpress.Data.Utils;
    using DevExpress.Utils;
    using DevExpress.DataAccess;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.Data;
    using DevExpress.DataAccess.Native.DataFederation;
    using DevExpress.DataProcessing;
    using DevExpress.DataProcessing.ExtractStorage;
    using DevExpress.DashboardCommon.DataProcessing;
    using DevExpress.DashboardCommon.Localization;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.Services.Internal;
    using DevExpress.XtraPivotGrid.Data;

    [DXToolboxItem(false)]
    [DesignerAttribute("DevExpress.DashboardWin.Design.DashboardExtractDataSourceComponentDesigner, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public partial class DashboardExtractDataSource : IDashboardDataSource, IDashboardComponent, IComponent, IDisposable, ISupportInitialize, ISupportPrefix, IDashboardDataSourceInternal, IDataComponent, IServiceContainer, IServiceProvider, ISensitiveInfoContainer, IFederationDataProvider, IFederationDataSchemaProvider {
        /// <summary>
        /// The only data member this source exposes; GetDataSets, the pick manager and the metadata
        /// model all use it.
        /// </summary>
        static string defaultDataMember = string.Empty;
        /// <summary>
        /// Element names shared by SaveToXml and LoadFromXml; renaming one breaks reading of
        /// previously saved layouts.
        /// </summary>
        private const string xmlFileName = "FileName";
        private const string xmlDriverName = "DriverName";
        private const string xmlFilter = "Filter";
        private const string xmlDataSource = "ExtractFileDataSource";
        private const string xmlSavedSchema = "SavedSchema";
        private const string xmlSavedSchemaColumn = "Column";
        private const string xmlSavedSchemaColumnName = "Name";
        private const string xmlSavedSchemaColumnType = "Type";
        /// <summary>
        /// Starts an asynchronous rebuild of the extract at the source's current file and driver;
        /// the callbacks receive the results, and Storage and Schema are not refreshed here.
        /// </summary>
        public static void UpdateFile(DashboardExtractDataSource dataSource, Action<string, ExtractUpdateResult> onDataUpdated, Action<string, ExtractUpdateResult> onFileUpdated) {
            dataSource.UpdateExtractFileAsync(CancellationToken.None, dataSource.fileName, dataSource.driverName, onDataUpdated, onFileUpdated);
        }
        /// <summary>
        /// Null default used by the DefaultValue attributes of the string properties, so the
        /// designer treats a null value as unchanged.
        /// </summary>
        const string DefaultSavedSchema = null;
        readonly CalculatedFieldsController calculatedFieldsController;
        readonly DataSourceProperties properties;
        readonly DataSourceComponentNameController componentNameController;
        readonly PickManagerWithCalcFields pickManager;
        /// <summary>
        /// Backing store for both IServiceContainer and IServiceProvider; FillCore and
        /// CreateStorage look up services through it.
        /// </summary>
        readonly ServiceManager serviceManager = new ServiceManager();
        /// <summary>
        /// Held between BeginInit and EndInit and shared with the component name controller, which
        /// receives it in the constructor.
        /// </summary>
        readonly Locker loadingLocker = new Locker();
        /// <summary>
        /// Guards ConstructTree against re-entry while the pick manager tree is being built.
        /// </summary>
        readonly Locker pickManagerLocker = new Locker();
        /// <summary>
        /// Parameters from the latest Fill or SetParameters call, returned through
        /// IDashboardDataSource.Parameters.
        /// </summary>
        IEnumerable<IParameter> parameters;
        ISite site;
        string filter;
        string fileName;
        string driverName;
        /// <summary>
        /// Column schema of the open extract, or one restored from XML; null after ClearStorage.
        /// </summary>
        ITypedList schema;
        [DescriptionAttribute("Gets or sets the path to the file containing a data extract.")]
        [CategoryAttribute("General")]
        [DefaultValueAttribute(DefaultSavedSchema)]
        [LocalizableAttribute(false)]
        [BrowsableAttribute(true)]
        public string FileName {
            get { return fileName; }
            set {
                // Assigning the same value again is a no-op; nothing else reacts to the change,
                // because the file is opened only by Fill or UpdateExtractFile.
                if(fileName == value)
                    return;
                fileName = value;
            }
        }
        [DescriptionAttribute("Provides access to settings of the original data source used to create a data extract.")]
        [TypeConverterAttribute("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [CategoryAttribute("Data")]
        public ExtractSourceOptions ExtractSourceOptions { get; private set; }
        [DescriptionAttribute("Provides access to a data source’s calculated fields.")]
        [CategoryAttribute("Data")]
        [EditorAttribute("DevExpress.DashboardWin.Design.NotifyingCollectionEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalculatedFieldCollection CalculatedFields {
            // The collection belongs to the calculated fields controller, which raises
            // ConstructTree when it changes.
            get { return calculatedFieldsController.CalculatedFields; }
        }
        [DescriptionAttribute("Gets or sets the logical expression to be applied to the data for filtering.")]
        [CategoryAttribute("Data")]
        [EditorAttribute("DevExpress.DashboardWin.Design.DataSourceFilterCriteriaEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [DefaultValueAttribute(DefaultSavedSchema)]
        [LocalizableAttribute(false)]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }
        [DescriptionAttribute("Gets or sets the data source name.")]
        [CategoryAttribute("General")]
        [DefaultValueAttribute(DefaultSavedSchema)]
        [LocalizableAttribute(false)]
        [BrowsableAttribute(true)]
        public string Name {
            // Name and ComponentName are delegated to the name controller, whose events are
            // forwarded by the handlers below.
            get { return componentNameController.Name; }
            set { componentNameController.Name = value; }
        }
        [DescriptionAttribute("")]
        [CategoryAttribute("General")]
        [DefaultValueAttribute(DefaultSavedSchema)]
        [LocalizableAttribute(false)]
        [BrowsableAttribute(false)]
        public string DriverName {
            get { return driverName; }
            set {
                driverName = value;
            }
        }
        [
        DescriptionAttribute("Gets or sets the component name of the data source."),
        CategoryAttribute("General"),
        DefaultValueAttribute(DefaultSavedSchema),
        LocalizableAttribute(false)]
        public string ComponentName {
            // Delegated to the same controller as Name.
            get { return componentNameController.ComponentName; }
            set { componentNameController.ComponentName = value; }
        }
        /// <summary>
        /// Root caption passed to the pick manager when its tree is rebuilt.
        /// </summary>
        string PickManagerDisplayName { get { return Name; } }
        ITypedList Schema {
            get { return schema; }
            // The pick manager tree is rebuilt on every assignment, including null, so fields
            // track the current schema.
            set {
                schema = value;
                ConstructTree();
            }
        }
        public event EventHandler Disposed;
        public event ExtractConnectionErrorEventHandler ConnectionError;
        public event EventHandler<BeforeFillExtractEventArgs> BeforeFill;
        /// <summary>
        /// Private events exposed only through the explicit IDashboardDataSourceInternal and
        /// IDashboardComponent accessors further down.
        /// </summary>
        event EventHandler<DataChangedEventArgs> DataSourceDataChanged;
        event EventHandler<NameChangingEventArgs> NameChanging;
        event EventHandler<NameChangedEventArgs> NameChanged;
        event EventHandler CaptionChanged;
        public DashboardExtractDataSource() : this(null) { }
        public DashboardExtractDataSource(string dataSourceName, string fileName) : this(dataSourceName) {
            FileName = fileName;
        }
        /// <summary>
        /// The parameterless and file name constructors chain here, so every instance gets the
        /// controllers, event wiring and runtime services.
        /// </summary>
        public DashboardExtractDataSource(string dataSourceName) {
            ExtractSourceOptions = new ExtractSourceOptions();
            properties = new DataSourceProperties(this);
            calculatedFieldsController = new CalculatedFieldsController(this);
            // The site is read through a lambda because it may be assigned after construction.
            componentNameController = new DataSourceComponentNameController(dataSourceName, loadingLocker, () => ((IComponent)this).Site);
            componentNameController.NameChanged += componentNameController_NameChanged;
            componentNameController.NameChanging += componentNameController_NameChanging;
            componentNameController.CaptionChanged += componentNameController_CaptionChanged;
            // Created after the controllers so that its tree can be built from this source's
            // schema and calculated fields.
            pickManager = new PickManagerWithCalcFields(string.Empty, this, defaultDataMember);
            calculatedFieldsController.ConstructTree += calculatedFieldsController_ConstructTree;
            // Registered last, so that FillCore can find a path patching service unless a caller
            // replaces it.
            AddRuntimeServices();
        }
        public void Dispose() {
            Dispose(true);
        }
        /// <summary>
        /// Loads the extract into this instance: the old storage and schema are dropped first, then
        /// new ones come from FillCore, and DataSourceDataChanged is raised with false.
        /// </summary>
        public void Fill(IEnumerable<IParameter> parameters) {
            this.parameters = parameters;
            // Disposes the previous storage before a new file is opened; if FillCore throws, the
            // source stays empty.
            ClearStorage();
            var result = FillCore();
            // Schema is set before Storage, so the tree rebuild triggered by the setter runs
            // before Storage is replaced.
            Schema = result.Schema;
            Storage = result.Storage;
            if(DataSourceDataChanged != null)
                DataSourceDataChanged(this, new DataChangedEventArgs(false));
        }
        /// <summary>
        /// Opens the extract without changing this instance's Storage or Schema, so both Fill and
        /// the federation providers can use it. The file and driver come from BeforeFill handlers,
        /// which may change them.
        /// </summary>
        internal FillResult FillCore() {
            var result = new FillResult();
            BeforeFillExtractEventArgs eArgs = CreateBeforeFillExtractArgs();
            RaiseBeforeFill(eArgs);
            // May be null when the service has been removed; then paths are used as given.
            IDataDirectoryPatchingService dataDirectoryPatchingService = (IDataDirectoryPatchingService)((IServiceProvider)this).GetService(typeof(IDataDirectoryPatchingService));
            string fileName = eArgs.FileName;
            string extractDriverName = eArgs.ExtractDriverName;
            // Repeats until opening succeeds or an error is rethrown; each failed try restarts
            // with the file and driver taken from the error arguments.
            while(true) {
                if(dataDirectoryPatchingService != null) {
                    // Applied again on every try, so a replacement path from an error handler is
                    // patched too.
                    fileName = dataDirectoryPatchingService.PatchPath(fileName);
                }
                try {
                    // A null or blank file name skips storage creation, and the schema is then
                    // built with a null storage.
                    if(!string.IsNullOrWhiteSpace(fileName)) {
                        result.Storage = CreateStorage(fileName, extractDriverName);
                    }
                    // BuildSchema sits inside the try so that its exceptions also go through the
                    // error handling path.
                    result.Schema = BuildSchema(result.Storage, fileName);
                } catch(Exception exc) {
                    // The arguments carry the file and driver from BeforeFill, not the patched or
                    // retried values.
                    ExtractConnectionErrorEventArgs args = new ExtractConnectionErrorEventArgs(Name, exc, eArgs.FileName, eArgs.ExtractDriverName);
                    RaiseHandleConnectionError(args);
                    // If no event handler marks the error handled, the customization service may
                    // handle it; without that service the original exception is rethrown.
                    if(!args.Handled) {
                        IDashboardExtractCustomizationService extractCustomizationService = (IDashboardExtractCustomizationService)((IServiceProvider)this).GetService(typeof(IDashboardExtractCustomizationService));
                        if(extractCustomizationService != null)
                            extractCustomizationService.Customize(args);
                        else
                            throw;
                    }
                    // Cancel ends the retries by rethrowing, even when a handler dealt with the
                    // error.
                    if(args.Cancel)
                        throw;
                    // The handler's values become the next try's file and driver; for example, a
                    // handler that sets a new FileName makes the loop open that path.
                    fileName = args.FileName;
                    extractDriverName = args.DriverName;
                    continue;
                }
                break;
            }
            return result;
        }
        /// <summary>
        /// Restores the settings written by SaveToXml. Absent elements leave the current Filter,
        /// FileName and DriverName unchanged, and no file is opened here.
        /// </summary>
        public void LoadFromXml(XElement element) {
            componentNameController.LoadFromXml(element, false);
            calculatedFieldsController.LoadFromXml(element);
            XElement filterElement = element.Element(xmlFilter);
            if(filterElement != null)
                Filter = filterElement.Value;
            XElement fileNameElement = element.Element(xmlFileName);
            if(fileNameElement != null)
                FileName = fileNameElement.Value;
            XElement driverNameElement = element.Element(xmlDriverName);
            if(driverNameElement != null)
                DriverName = driverNameElement.Value;
            ExtractSourceOptions.LoadFromXml(element);
            XElement savedSchemaElement = element.Element(xmlSavedSchema);
            // Restores the column list so that fields are known before the first Fill.
            if(savedSchemaElement != null) {
                List<string> names = new List<string>();
                List<Type> types = new List<Type>();
                foreach(XElement columnElement in savedSchemaElement.Elements(xmlSavedSchemaColumn)) {
                    names.Add(columnElement.Element(xmlSavedSchemaColumnName).Value);
                    // Type.GetType with throwOnError false yields null for a type name that cannot
                    // be resolved, and that null is kept in the types array.
                    types.Add(Type.GetType(columnElement.Element(xmlSavedSchemaColumnType).Value, false));
                }
                // An empty SavedSchema element leaves the current Schema unchanged.
                if(names.Count > 0) {
                    Schema = new ExtractDataSourceResultSchema(names.ToArray(), types.ToArray(), FileName);
                }
            }
        }
        /// <summary>
        /// Writes the element read by LoadFromXml; empty Filter, FileName and DriverName values are
        /// omitted rather than written as empty elements.
        /// </summary>
        public XElement SaveToXml() {
            XElement dataSourceElement = new XElement(xmlDataSource);
            componentNameController.SaveToXml(dataSourceElement);
            calculatedFieldsController.SaveToXml(dataSourceElement);
            // Omitted elements make LoadFromXml keep whatever values the object already has.
            if(!string.IsNullOrEmpty(Filter))
                dataSourceElement.Add(new XElement(xmlFilter, Filter));
            if(!string.IsNullOrEmpty(FileName))
                dataSourceElement.Add(new XElement(xmlFileName, FileName));
            if(!string.IsNullOrEmpty(DriverName))
                dataSourceElement.Add(new XElement(xmlDriverName, DriverName));
            ExtractSourceOptions.SaveToXml(dataSourceElement);
            // The schema is saved whether it came from an opened file or from an earlier
            // LoadFromXml.
            if(!object.Equals(Schema, null)) {
                XElement savedSchemaElement = new XElement(xmlSavedSchema);
                dataSourceElement.Add(savedSchemaElement);
                foreach(PropertyDescriptor column in Schema.GetItemProperties(null)) {
                    XElement columnElement = new XElement(xmlSavedSchemaColumn);
                    savedSchemaElement.Add(columnElement);
                    // The Name element holds the descriptor's DisplayName, and the type is written
                    // as an assembly-qualified name so that Type.GetType can resolve it on load.
                    columnElement.Add(new XElement(xmlSavedSchemaColumnName, column.DisplayName));
                    columnElement.Add(new XElement(xmlSavedSchemaColumnType, column.PropertyType.AssemblyQualifiedName));
                }
            }
            return dataSourceElement;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void BeginInit() {
            // While locked, the shared name controller treats changes as part of loading.
            loadingLocker.Lock();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void EndInit() {
            // Calculated fields are updated before the lock is released, so the first post-load
            // work sees current functions.
            CustomFunctionsController.ReplaceOutdatedFunctions(CalculatedFields);
            loadingLocker.Unlock();
        }
        public void UpdateExtractFile() {
            UpdateExtractFile(CancellationToken.None);
        }
        public void UpdateExtractFile(CancellationToken cancellationToken) {
            UpdateExtractFile(cancellationToken, FileName, DriverName);
        }
        /// <summary>
        /// Builds the extract creation context from ExtractSourceOptions and rebuilds the file at
        /// the given path with the given driver.
        /// </summary>
        public void UpdateExtractFile(CancellationToken cancellationToken, string fileName, string driverName) {
            var context = new CreateFileStorageContext(driverName) {
                CancellationToken = cancellationToken,
                DataFields = ExtractSourceOptions.DataFields,
                FilterString = ExtractSourceOptions.Filter,
                NumberOfRows = ExtractSourceOptions.RowCount,
                Parameters = ExtractSourceOptions.Parameters
            };
            UpdateExtractFile(context, fileName);
        }
        /// <summary>
        /// Synchronous rebuild: the current storage is released before the file is rewritten, then
        /// the new file is reopened and a schema is built from it.
        /// </summary>
        internal void UpdateExtractFile(CreateFileStorageContext context, string fileName) {
            ClearStorage();
            // Writes the extract from the original data source and data member; exceptions
            // propagate and leave Storage and Schema null.
            ExtractDataSourceHelper.CreateExtract(fileName, ExtractSourceOptions.DataSource, ExtractSourceOptions.DataMember, context);
            // Opens with the IO context left by the creation step, not one looked up by driver
            // name, and the path patching service is not applied here.
            Storage = CreateStorage(fileName, context.ExtractCreationContext.IOContext);
            Schema = BuildSchema(Storage, fileName);
        }
        /// <summary>
        /// Same context as the synchronous overload, but the work is handed to the helper with the
        /// two callbacks and this instance's storage is left untouched.
        /// </summary>
        void UpdateExtractFileAsync(CancellationToken cancellationToken, string fileName, string driverName, Action<string, ExtractUpdateResult> onDataUpdated, Action<string, ExtractUpdateResult> onFileUpdated) {
            var context = new CreateFileStorageContext(driverName) {
                CancellationToken = cancellationToken,
                DataFields = ExtractSourceOptions.DataFields,
                FilterString = ExtractSourceOptions.Filter,
                NumberOfRows = ExtractSourceOptions.RowCount,
                Parameters = ExtractSourceOptions.Parameters
            };
            ExtractDataSourceHelper.UpdateExtractAsync(fileName, ExtractSourceOptions.DataSource, ExtractSourceOptions.DataMember, context, onDataUpdated, onFileUpdated);
        }
        /// <summary>
        /// Resolves the IO context for the driver name. Only when the driver is a FileExtractDriver
        /// is the path passed through the patching service before the storage is created.
        /// </summary>
        internal IDataFlowStorage CreateStorage(string fileName, string driverName) {
            IIOContext context = IODriverManager.Instance.GetContext(driverName);
            var dataDirectoryPatchingService = this.GetService<IDataDirectoryPatchingService>();
            // Other drivers receive the path unchanged.
            if(IODriverManager.Instance.GetDriver(driverName) is FileExtractDriver) {
                fileName = dataDirectoryPatchingService.PatchPath(fileName);
            }
            return CreateStorage(fileName, context);
        }
        /// <summary>
        /// Schema is nulled first, which rebuilds an empty pick manager tree; then the storage is
        /// disposed and released.
        /// </summary>
        internal void ClearStorage() {
            Schema = null;
            DisposeStorage();
            Storage = null;
        }
        IDataFlowStorage CreateStorage(string fileName, IIOContext context) {
            return ExtractDataFlowStorage.Create(fileName, context);
        }
        /// <summary>
        /// The storage is disposed only when disposing is true, while Disposed is raised in both
        /// cases.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(disposing) {
                DisposeStorage();
            }
            if(Disposed != null) {
                Disposed(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Default path patching service; a registration through IServiceContainer replaces it.
        /// </summary>
        void AddRuntimeServices() {
            ((IServiceContainer)this).AddService(typeof(IDataDirectoryPatchingService), new RuntimeDataDirectoryPatchingService());
        }
        void DisposeStorage() {
            if(Storage != null)
                Storage.Dispose();
        }
        void RaiseHandleConnectionError(ExtractConnectionErrorEventArgs eventArgs) {
            if(ConnectionError != null) {
                ConnectionError(this, eventArgs);
            }
        }
        /// <summary>
        /// The schema reads its columns from the storage and is tagged with the extract file name.
        /// </summary>
        ITypedList BuildSchema(IDataFlowStorage storage, string extractFileName) {
            return new ExtractDataSourceResultSchema(storage, extractFileName);
        }
        void calculatedFieldsController_ConstructTree(object sender, EventArgs e) {
            ConstructTree();
        }
        void componentNameController_CaptionChanged(object sender, EventArgs e) {
            ConstructTree();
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
        /// Rebuilds the pick manager tree from the schema and calculated fields. Calls made while a
        /// rebuild is in progress return at once, and exceptions from the rebuild do not reach the
        /// caller.
        /// </summary>
        void ConstructTree() {
            // Stops the schema and controller events from nesting rebuilds when the pick manager
            // reads back into this source.
            if(pickManagerLocker.IsLocked)
                return;
            try {
                pickManagerLocker.Lock();
                pickManager.ConstructTree(PickManagerDisplayName);
            } catch {
            } finally {
                pickManagerLocker.Unlock();
            }
        }
        void RaiseBeforeFill(BeforeFillExtractEventArgs args) {
            if(BeforeFill != null)
                BeforeFill(this, args);
        }
        BeforeFillExtractEventArgs CreateBeforeFillExtractArgs() {
            return new BeforeFillExtractEventArgs(FileName, DriverName);
        }
        #region IDashboardDataSource
        /// <summary>
        /// The data is held in Storage, not a data provider, so the provider properties return null
        /// and their setters throw NotSupportedException.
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
        bool IDashboardDataSource.HasDataProvider {
            get { return false; }
        }
        /// <summary>
        /// Reported as connected at all times; connection problems only appear when FillCore runs.
        /// </summary>
        bool IDashboardDataSource.IsConnected {
            get { return true; }
        }
        bool IDashboardDataSource.IsServerModeSupported {
            get { return false; }
        }
        DataProcessingMode IDashboardDataSource.DataProcessingMode {
            get { return DataProcessingMode.Client; }
            set { throw new NotSupportedException(); }
        }
        IEnumerable<IParameter> IDashboardDataSource.Parameters {
            get { return this.parameters; }
        }
        object IDashboardDataSource.Data {
            get { return null; }
            set { throw new NotSupportedException(); }
        }
        /// <summary>
        /// The data member is ignored because this source has a single data set; the schema and the
        /// pick manager are the same object.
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
        IDashboardDataSourceInternal IDashboardDataSource.GetDataSourceInternal() {
            return this;
        }
        Type IDashboardDataSource.GetFieldSourceType(string dataMember, string name) {
            return DataSourceHelper.GetFieldSourceType(this, name, dataMember);
        }
        #endregion
        #region IDashboardDataSourceInternal
        bool IDashboardDataSourceInternal.CanEnableServerMode {
            get { return false; }
        }
        bool IDashboardDataSourceInternal.IsServerSideDataProcessingPossible {
            get { return false; }
        }
        /// <summary>
        /// Auto-implemented, so the owning dashboard is only stored here.
        /// </summary>
        Dashboard IDashboardDataSourceInternal.Dashboard { get; set; }
        DataSourceProperties IDashboardDataSourceInternal.Properties {
            get { return properties; }
        }
        bool IDashboardDataSourceInternal.ContainsMultipleDataMembers { get { return false; } }
        /// <summary>
        /// Forwards subscriptions to the private events that the name controller handlers and Fill
        /// raise.
        /// </summary>
        event EventHandler<DataChangedEventArgs> IDashboardDataSourceInternal.DataSourceDataChanged { add { DataSourceDataChanged += value; } remove { DataSourceDataChanged -= value; } }
        event EventHandler<NameChangedEventArgs> IDashboardDataSourceInternal.NameChanged { add { NameChanged += value; } remove { NameChanged -= value; } }
        event EventHandler IDashboardDataSourceInternal.CaptionChanged { add { CaptionChanged += value; } remove { CaptionChanged -= value; } }
        /// <summary>
        /// Processing mode and filter never change at run time, so these subscriptions are
        /// discarded.
        /// </summary>
        event EventHandler<DataProcessingModeChangedEventArgs> IDashboardDataSourceInternal.DataProcessingModeChanged { add { } remove { } }
        event EventHandler<DataSourceChangedEventArgs> IDashboardDataSourceInternal.DataSourceFilterChanged { add { } remove { } }
        IPivotGridDataSource IDashboardDataSourceInternal.GetPivotDataSource(string dataMember) {
            return null;
        }
        EFDataSourceInfo IDashboardDataSourceInternal.GetEFDataSourceInfo(string queryName) {
            return null;
        }
        OlapDataSourceModelInfo IDashboardDataSourceInternal.GetOlapDataSourceModel() {
            return null;
        }
        SqlServerModeDataSourceModelInfo IDashboardDataSourceInternal.GetQueryExecutorData(string dataMember) {
            return null;
        }
        /// <summary>
        /// Does nothing, because extracts are built by UpdateExtractFile and not by this call.
        /// </summary>
        void IDashboardDataSourceInternal.CreateFileStorage(string queryName, string fileName, CreateFileStorageContext context) {
        }
        /// <summary>
        /// Returns the storage opened by the last Fill or UpdateExtractFile, or null when none is
        /// open.
        /// </summary>
        IDataFlowStorage IDashboardDataSourceInternal.GetStorage(string dataMember) {
            return Storage;
        }
        IDataFlowStorage IDashboardDataSourceInternal.GetStoragePreview(string queryName, CreateFileStorageContext context) {
            return null;
        }
        bool IDashboardDataSourceInternal.GetIsSqlServerMode(DataProcessingMode dataProcessingMode, string queryName) {
            return false;
        }
        string IDashboardDataSourceInternal.GetServerModeErrors(string dataMember) {
            return String.Empty;
        }
        InferredType IDashboardDataSourceInternal.ServerGetUnboundExpressionType(string expression, string queryName) {
            // Unbound expressions are not typed on a server for this source, so object is always
            // reported.
            return (InferredType)typeof(object);
        }
        bool IDashboardDataSourceInternal.ShowComplexCaption { get { return true; } }
        bool IDashboardDataSourceInternal.ContainsParametersDisplayMember(string valueMember, string displayMember, string queryName) {
            IDataSourceSchema schema = ((IDashboardDataSource)this).GetDataSourceSchema(queryName);
            return DataSourceHelper.ContainsDisplayMember(schema, displayMember, valueMember);
        }
        List<ParameterValueViewModel> IDashboardDataSourceInternal.GetParameterValues(DynamicListLookUpSettings lookUpSettings, IActualParametersProvider provider) {
            return DataSourceHelper.GetDynamicLookupValues(this, lookUpSettings, provider);
        }
        string IDashboardDataSourceInternal.GetName_13_1() {
            return componentNameController.Name_13_1;
        }
        bool IDashboardDataSourceInternal.IsSqlServerMode(string queryName) {
            return false;
        }
        /// <summary>
        /// A single data set whose name is the shared default data member.
        /// </summary>
        IEnumerable<string> IDashboardDataSourceInternal.GetDataSets() {
            return new[] { defaultDataMember };
        }
        object IDashboardDataSourceInternal.GetDataSchema(string dataMember) {
            return Schema;
        }
        /// <summary>
        /// Stores the parameters without reloading data and tells the calculated fields controller
        /// the parameter names so that dependent expressions can refresh.
        /// </summary>
        void IDashboardDataSourceInternal.SetParameters(IEnumerable<IParameter> parameters) {
            this.parameters = parameters;
            if(parameters != null) {
                ((IDashboardDataSource)this).GetCalculatedFieldsController().OnParametersChanged(parameters.Select(p => p.Name));
            }
        }
        IDataSourceMetadata IDashboardDataSourceInternal.GetMetadata(string dataMember) {
            return DataSourceMetadataModel.Create(this, defaultDataMember);
        }
        XElement IDashboardDataSourceInternal.SaveToXmlWithCredentials() {
            return SaveToXml();
        }
        #endregion
        #region IFederationDataProvider
        /// <summary>
        /// Supplies the requested columns to a federated source. A separate FillCore call opens its
        /// own storage, so this instance's Storage and Schema stay as they are.
        /// </summary>
        ITypedColumnarData IFederationDataProvider.CreateFederationData(string dataMember, CreateFederationDataContext context) {
            // Opens a fresh copy that is disposed below, so the columns must be fully built before
            // returning.
            var result = FillCore();
            try {
                PropertyDescriptorCollection properties = result.Schema.GetItemProperties(null);
                ITypedColumn[] columns = new ITypedColumn[context.DataFields.Length];
                for(int i = 0; i < context.DataFields.Length; i++) {
                    // Fields are matched by exact, case-sensitive name (ignoreCase false); the
                    // result keeps the order of context.DataFields.
                    PropertyDescriptor propertyDescriptor = properties.Find(context.DataFields[i], false);
                    IDataFlowStorageColumn column = result.Storage.FirstOrDefault(col => col.Name == propertyDescriptor.Name);
                    if(column == null) {
                        // A field in the schema with no storage column becomes an empty array of
                        // its type; for example, a field of type int with no column yields a
                        // zero-length int column.
                        columns[i] = TypedColumn.NewArray(propertyDescriptor.PropertyType, propertyDescriptor.Name, 0);
                    } else {
                        // A StorageColumnCreator closed over the field's property type copies the
                        // storage column into a typed column holding RowCount values.
                        IStorageColumnCreator creator = ActivatorEx.New<IStorageColumnCreator>(typeof(StorageColumnCreator<>), propertyDescriptor.PropertyType);
                        TypedColumn storageColumn = creator.CreateColumn(column, propertyDescriptor.Name, result.Storage.RowCount);
                        columns[i] = storageColumn;
                    }
                }
                return new TypedColumnarData(columns);
            } finally {
                result.Storage.Dispose();
            }
        }
        /// <summary>
        /// Same field matching as CreateFederationData, but every column is created empty, because
        /// only names and types are needed; the file is still opened and then disposed.
        /// </summary>
        ITypedColumnarData IFederationDataSchemaProvider.CreateFederationDataSchema(string dataMember, CreateFederationDataContext context) {
            var result = FillCore();
            try {
                PropertyDescriptorCollection properties = result.Schema.GetItemProperties(null);
                ITypedColumn[] columns = new ITypedColumn[context.DataFields.Length];
                for(int i = 0; i < context.DataFields.Length; i++) {
                    PropertyDescriptor propertyDescriptor = properties.Find(context.DataFields[i], false);
                    columns[i] = TypedColumn.NewArray(propertyDescriptor.PropertyType, propertyDescriptor.Name, 0);
                }
                return new TypedColumnarData(columns);
            } finally {
                result.Storage.Dispose();
            }
        }
        event EventHandler<NameChangingEventArgs> IDashboardComponent.NameChanging {
            add { NameChanging += value; }
            remove { NameChanging -= value; }
        }
        #endregion
        #region IDataComponent
        string IDataComponent.DataMember {
            get { throw new NotSupportedException(); }
        }
        #endregion
        #region IComponent
        ISite IComponent.Site {
            get { return this.site; }
            set { this.site = value; }
        }
        #endregion
        #region ISupportPrefix
        /// <summary>
        /// Localized prefix used when generating default names for new sources of this kind.
        /// </summary>
        string ISupportPrefix.Prefix {
            get { return DashboardLocalizer.GetString(DashboardStringId.DefaultFileExtractDataSourceName); }
        }
        #endregion
        #region IServiceContainer

        /// <summary>
        /// Each IServiceContainer member delegates to serviceManager, so services registered here
        /// are visible to FillCore through GetService.
        /// </summary>
        void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) {
            serviceManager.AddService(serviceType, callback, promote);
        }

        void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) {
            serviceManager.AddService(serviceType, callback);
        }

        void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) {
            serviceManager.AddService(serviceType, serviceInstance, promote);
        }

        void IServiceContainer.AddService(Type serviceType, object serviceInstance) {
            serviceManager.AddService(serviceType, serviceInstance);
        }

        void IServiceContainer.RemoveService(Type serviceType, bool promote) {
            serviceManager.RemoveService(serviceType, promote);
        }

        void IServiceContainer.RemoveService(Type serviceType) {
            serviceManager.RemoveService(serviceType);
        }

        #endregion
        /// <summary>
        /// Resolves services for FillCore, CreateStorage and any other callers from the same
        /// manager.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType) {
            return serviceManager.GetService(serviceType);
        }

        #region internal classes
        internal partial class FillResult {
            public ITypedList Schema { get; set; }
        }
        #endregion

        /// <summary>
        /// True only when the original data source in ExtractSourceOptions implements
        /// ISensitiveInfoContainer and reports sensitive info; otherwise false.
        /// </summary>
        bool ISensitiveInfoContainer.HasSensitiveInfo {
            get {
                var sensitiveInfoContainer = this.ExtractSourceOptions.DataSource as ISensitiveInfoContainer;
                return sensitiveInfoContainer != null && sensitiveInfoContainer.HasSensitiveInfo;
            }
        }
    }
}
