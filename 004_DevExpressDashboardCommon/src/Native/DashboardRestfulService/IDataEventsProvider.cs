/*
 * Bundles services for loading data. It inherits both the fill-time services and the key-building
 * services, and adds refresh timing, connection-string and data-directory patching, Excel and
 * extract customization, error handling and a wait form. IDashboardDataServer.ReloadDataSource
 * takes this as its events argument.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using DevExpress.Data.Utils;
    using DevExpress.DataAccess.Wizard.Services;

    public interface IDataEventsProvider : IFillDataSourceEventsProvider, IDataSourceKeyEventsProvider {
        IDataSourceLifeCycleConfigurator LifeCycleConfigurator { get; }
        IConnectionStringsService AppConfigPatcherService { get; }
        IDataDirectoryPatchingService DataDirectoryPatchingService { get; }

        IDashboardExcelCustomizationService ExcelCustomizationService { get; }

        IDashboardExtractCustomizationService ExtractCustomizationService { get; }
        IErrorHandler ErrorHandler { get; }
        IWaitFormActivator WaitFormActivator { get; }
    }
}
