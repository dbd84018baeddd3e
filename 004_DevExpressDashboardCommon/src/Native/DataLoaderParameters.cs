// Own type of DashboardCommon, missing from the fragment: the services and options a dashboard data loader fills data sources with.
using DevExpress.Data.Utils;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon.Native {
	public class DataLoaderParameters {
		public IErrorHandler ErrorHandler { get; set; }
		public bool ClearObjectDataSourceDataOnFill { get; set; }
		public IDataSourceEventsProvider DataConnectionParametersProvider { get; set; }
		public IConnectionStringsService ConfigPatcherService { get; set; }
		public IDataDirectoryPatchingService DataDirectoryPatchingService { get; set; }
		public IDashboardExcelCustomizationService ExcelCustomizationService { get; set; }
		public IDashboardExtractCustomizationService ExtractCustomizationService { get; set; }
		public IWaitFormActivator WaitFormActivator { get; set; }
		public IObjectDataSourceCustomFillService CustomObjectDataSourceFillService { get; set; }
		public IDBSchemaProviderEx DbSchemaProviderEx { get; set; }
	}
}
