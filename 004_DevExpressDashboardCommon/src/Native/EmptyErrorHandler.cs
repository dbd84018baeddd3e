/*
 * Provides a single shared handler that approves every schema-rebuild query, ignores loader
 * results and only notifies subscribers of loading errors.
 */
namespace DevExpress.DashboardCommon.Native {
    using System;
    using System.Collections.Generic;

    public class EmptyErrorHandler : IErrorHandler {
        static EmptyErrorHandler instance;
        /// <summary>
        /// Created on first access and reused afterward.
        /// </summary>
        public static EmptyErrorHandler Instance { get { return instance ?? (instance = new EmptyErrorHandler()); } }

        public event EventHandler OnShowDataSourceLoadingErrors;
        bool IErrorHandler.ConfirmQueryExecutionForRebuildResultSchema(IEnumerable<DataAccess.Sql.SqlQuery> queries) {
            return true;
        }
        void IErrorHandler.ShowDataSourceLoaderResultMessageBox(DataSourceLoadingResultType result) {
        }
        void IErrorHandler.ShowDataSourceLoadingErrors(List<InternalDataLoadingError> errors) {
            // Subscribers receive no error list, only the sender and empty args; nothing happens
            // without subscribers.
            this.OnShowDataSourceLoadingErrors?.Invoke(this, EventArgs.Empty);
        }
    }
}
