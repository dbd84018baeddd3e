/*
 * Excel options customization that also carries a settable wait form activator, like the SQL and
 * extract services.
 */
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardExcelCustomizationService : IExcelOptionsCustomizationService {
        IWaitFormActivator CurrentWaitFormActivator { get; set; }
    }
}
