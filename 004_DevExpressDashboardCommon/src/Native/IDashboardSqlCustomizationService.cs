/*
 * SQL data connection parameters service that also holds a settable wait form activator.
 */
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardSqlCustomizationService : IDataConnectionParametersService {
        IWaitFormActivator CurrentWaitFormActivator { get; set; }
    }
}
