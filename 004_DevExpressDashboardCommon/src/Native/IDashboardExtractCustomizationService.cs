/*
 * Holds a settable wait form activator and customizes extract connection errors through their
 * event arguments.
 */
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardExtractCustomizationService {
        IWaitFormActivator CurrentWaitFormActivator { get; set; }
        void Customize(ExtractConnectionErrorEventArgs eventArgs);
    }
}
