/*
 * Swaps the extract-customization and data-directory-patching services of a
 * DashboardExtractDataSource for caller-supplied ones and restores them later. Register captures
 * both current services, removes both, adds the new pair and registers this instance under its own
 * type. Unregister mirrors those steps with the captured pair and removes the self-entry.
 */
using DevExpress.Data.Utils;
using DevExpress.DataAccess;
using System.ComponentModel.Design;
namespace DevExpress.DashboardCommon.Native
{
    public class CustomExtractDataSourceServiceRegistrationService
    {
        object oldService;
        object oldPatchingService;
        public void Register(IDashboardExtractCustomizationService service, IDataDirectoryPatchingService dataDirectoryPatchingService, DashboardExtractDataSource extractDataSource)
        {
            // Captured before removal so Unregister can put them back. Calling Register twice on
            // one instance would capture the first call's custom services instead of the earlier
            // ones.
            oldService = extractDataSource.GetService(typeof(IDashboardExtractCustomizationService));
            oldPatchingService = extractDataSource.GetService(typeof(IDataDirectoryPatchingService));
            ((IServiceContainer)extractDataSource).RemoveService(typeof(IDashboardExtractCustomizationService));
            ((IServiceContainer)extractDataSource).RemoveService(typeof(IDataDirectoryPatchingService));
            ((IServiceContainer)extractDataSource).AddService(typeof(IDashboardExtractCustomizationService), service);
            ((IServiceContainer)extractDataSource).AddService(typeof(IDataDirectoryPatchingService), dataDirectoryPatchingService);
            ((IServiceContainer)extractDataSource).AddService(typeof(CustomExtractDataSourceServiceRegistrationService), this);
        }

        /// <summary>
        /// Needs the instance used in Register, because the services to restore exist only in its
        /// fields.
        /// </summary>
        public void Unregister(DashboardExtractDataSource extractDataSource)
        {
            ((IServiceContainer)extractDataSource).RemoveService(typeof(IDashboardExtractCustomizationService));
            ((IServiceContainer)extractDataSource).RemoveService(typeof(IDataDirectoryPatchingService));
            ((IServiceContainer)extractDataSource).AddService(typeof(IDashboardExtractCustomizationService), oldService);
            ((IServiceContainer)extractDataSource).AddService(typeof(IDataDirectoryPatchingService), oldPatchingService);
            ((IServiceContainer)extractDataSource).RemoveService(typeof(CustomExtractDataSourceServiceRegistrationService));
        }
    }
}
