/*
 * Wait form activator that also accepts commands as any Enum value with an object argument.
 */
using System;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardWaitFormActivator : IWaitFormActivator {
        void SendCommand(Enum commandType, object value);
    }
}
