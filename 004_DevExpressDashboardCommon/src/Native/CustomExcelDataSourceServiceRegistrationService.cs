/*
 * Temporarily replaces the options-customization and data-directory-patching services of an
 * ExcelDataSource with caller-supplied ones, then puts the previous ones back. Register records
 * each current service, removes it and adds the new one, then registers this instance in the same
 * container under its own type. Unregister re-adds the recorded services and removes that entry.
 * The recorded services are kept in fields, so Unregister has to be called on the same instance
 * that performed Register.
 */
using System.ComponentModel.Design;
using DevExpress.Data.Utils;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DataAccess.Excel;

namespace DevExpress.DashboardCommon.Native
{
    public class CustomExcelDataSourceServiceRegistrationService
    {
        object oldService;
        object oldDataDirectoryPatchingService;

        public void Register(IExcelOptionsCustomizationService service, IDataDirectoryPatchingService dataDirectoryPatchingService, ExcelDataSource excelDataSource)
        {
            // Read before RemoveService, since after removal the container no longer returns them.
            oldService = excelDataSource.GetService(typeof(IExcelOptionsCustomizationService));
            oldDataDirectoryPatchingService = excelDataSource.GetService(typeof(IDataDirectoryPatchingService));

            ((IServiceContainer)excelDataSource).RemoveService(typeof(IExcelOptionsCustomizationService));
            ((IServiceContainer)excelDataSource).AddService(typeof(IExcelOptionsCustomizationService), service);

            ((IServiceContainer)excelDataSource).RemoveService(typeof(IDataDirectoryPatchingService));
            ((IServiceContainer)excelDataSource).AddService(typeof(IDataDirectoryPatchingService), dataDirectoryPatchingService);

            ((IServiceContainer)excelDataSource).AddService(typeof(CustomExcelDataSourceServiceRegistrationService), this);
        }

        public void Unregister(ExcelDataSource excelDataSource)
        {

            ((IServiceContainer)excelDataSource).RemoveService(typeof(IExcelOptionsCustomizationService));
            ((IServiceContainer)excelDataSource).AddService(typeof(IExcelOptionsCustomizationService), oldService);

            ((IServiceContainer)excelDataSource).RemoveService(typeof(IDataDirectoryPatchingService));
            ((IServiceContainer)excelDataSource).AddService(typeof(IDataDirectoryPatchingService), oldDataDirectoryPatchingService);

            ((IServiceContainer)excelDataSource).RemoveService(typeof(CustomExcelDataSourceServiceRegistrationService));
        }
    }
}
