/*
 * Resolves a named connection string to its IConnectionStringInfo at run time.
 */
using DevExpress.Data.Entity;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardRuntimeConnectionStringsProvider {
        IConnectionStringInfo GetConnectionStringInfo(string connectionStringName);
    }
}
