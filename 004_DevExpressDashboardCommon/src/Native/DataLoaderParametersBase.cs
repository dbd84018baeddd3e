// Own type of DashboardCommon, missing from the fragment: the services and options every dashboard data loader is built with.
using DevExpress.Data.Utils;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Every member is a plain settable property. A new instance holds null for each service and
	/// false for both flags, and nothing here checks that any service was set before a loader uses
	/// them.
	/// </summary>
	public class DataLoaderParametersBase {
		public IErrorHandler ErrorHandler { get; set; }
		public IDataSourceEventsProvider DataConnectionParametersProvider { get; set; }
		public IDashboardExcelCustomizationService ExcelCustomizationService { get; set; }
		public IDashboardExtractCustomizationService ExtractCustomizationService { get; set; }
		public IPlatformDependenciesService PlatformDependenciesService { get; set; }
		public IConnectionStringsService ConfigPatcherService { get; set; }
		public IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; set; }
		public IDataDirectoryPatchingService DataDirectoryPatchingService { get; set; }
		public IDBSchemaProviderEx DbSchemaProviderEx { get; set; }
		/// <summary>
		/// With both flags left false, loading is not disabled and object data source data is not
		/// cleared on fill.
		/// </summary>
		public bool DisableDataLoading { get; set; }
		public bool ClearObjectDataSourceDataOnFill { get; set; }
	}
}
