/*
 * Raises the events a host uses to step into data source work: data loading, Excel fill, custom
 * filter expressions, connection and loading errors, custom assembly loading, custom SQL
 * validation, and connection configuration inherited from IRaiseConfigureDataConnection. Several
 * methods return values taken from the event.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataSourceEventsProvider : IRaiseConfigureDataConnection {
        /// <summary>
        /// Returns a DataLoadingResult for the named component and source with the given
        /// parameters.
        /// </summary>
        DataLoadingResult RaiseDataLoading(string dataSourceComponentName, string dataSourceName, IEnumerable<IParameter> parameters);
        void RaiseExcelDataSourceBeforeFill(string dataSourceComponentName, string dataSourceName, BeforeFillEventArgs e);
        /// <summary>
        /// Returns the CriteriaOperator produced through the event arguments.
        /// </summary>
        CriteriaOperator RaiseCustomFilterExpression(CustomFilterExpressionEventArgs eventArgs);
        void RaiseHandleConnectionError(string dataSourceName, IWaitFormActivator waitActivator, ConnectionErrorEventArgs eventArgs);
        void RaiseDataLoadingError(DataLoadingErrorEventArgs eventArgs);
        /// <summary>
        /// Returns a bool for the named source and component from the custom assembly loading
        /// arguments.
        /// </summary>
        bool RaiseCustomAssemblyLoading(string dataSourceName, string componentName, BeforeLoadCustomAssemblyEventArgs eventArgs);
        void RaiseValidateCustomSql(ValidateDashboardCustomSqlQueryEventArgs args);
    }
}
