/*
 * Connects a SqlDataSource to dashboard-level services. It can swap in a custom schema provider,
 * and it forwards connection configuration, connection errors, custom SQL validation and filter
 * customization to an events provider. Register refuses a source that already carries a registrar,
 * stores the previous schema provider, installs this instance as a service and subscribes to the
 * four events; Unregister reverses these steps. The handlers check
 * DataConnectionParametersProvider on every call, so that property can be set or changed after
 * Register.
 */
using System;
using System.ComponentModel.Design;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.Utils;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DashboardCommon.Native {
	public class CustomSqlDataSourceServiceRegistrationService {
		object oldDbSchema;
		CustomizeFilterExpressionEventHandler handler;
		public IDBSchemaProviderEx DBSchemaProviderEx { get; set; }
		public IDataSourceEventsProvider DataConnectionParametersProvider { get; set; }
		public IWaitFormActivator WaitFormActivator { get; set; }
		public void Register(SqlDataSource sqlDataSource) {
			var alreadyRegistered = ((DevExpress.DataAccess.DataComponentBase)sqlDataSource).GetService(typeof(CustomSqlDataSourceServiceRegistrationService));
			// A second registrar on the same source throws InvalidOperationException, so a source
			// must be unregistered before it is registered again.
			if (alreadyRegistered != null)
				throw new InvalidOperationException();
			// Recorded even when no custom schema provider is set. It is used only if
			// DBSchemaProviderEx is non-null.
			oldDbSchema = ((DevExpress.DataAccess.DataComponentBase)sqlDataSource).GetService(typeof(IDBSchemaProviderEx));
			if (DBSchemaProviderEx != null) {
				((IServiceContainer)sqlDataSource).RemoveService(typeof(IDBSchemaProviderEx));
				((IServiceContainer)sqlDataSource).AddService(typeof(IDBSchemaProviderEx), DBSchemaProviderEx);
			}
			((IServiceContainer)sqlDataSource).AddService(typeof(CustomSqlDataSourceServiceRegistrationService), this);
			SubscribeSqlDataSourceEvents(sqlDataSource);
		}
		public void Unregister(SqlDataSource sqlDataSource) {
			// Checks the current property value, so DBSchemaProviderEx should hold the same value
			// it had during Register for the restore to mirror the swap.
			if (DBSchemaProviderEx != null) {
				((IServiceContainer)sqlDataSource).RemoveService(typeof(IDBSchemaProviderEx));
				((IServiceContainer)sqlDataSource).AddService(typeof(IDBSchemaProviderEx), oldDbSchema);
			}
			((IServiceContainer)sqlDataSource).RemoveService(typeof(CustomSqlDataSourceServiceRegistrationService));
			UnsubscribeSqlDataSourceEvents(sqlDataSource);
		}
		void UnsubscribeSqlDataSourceEvents(SqlDataSource sqlDataSource) {
			sqlDataSource.ConfigureDataConnection -= new ConfigureDataConnectionEventHandler(sqlDatasource_ConfigureDataConnection);
			sqlDataSource.ConnectionError -= new ConnectionErrorEventHandler(sqlDataSource_ConnectionError);
			sqlDataSource.ValidateCustomSqlQuery -= new ValidateCustomSqlQueryEventHandler(sqlDataSource_ValidateCustomSqlQuery);
			// The filter handler is a closure, so the stored delegate is the only way to remove
			// it. Clearing the field prevents a second removal attempt.
			if (handler != null) {
				sqlDataSource.CustomizeFilterExpression -= handler;
				handler = null;
			}
		}
		void SubscribeSqlDataSourceEvents(SqlDataSource sqlDataSource) {
			sqlDataSource.ConfigureDataConnection += new ConfigureDataConnectionEventHandler(sqlDatasource_ConfigureDataConnection);
			sqlDataSource.ConnectionError += new ConnectionErrorEventHandler(sqlDataSource_ConnectionError);
			sqlDataSource.ValidateCustomSqlQuery += new ValidateCustomSqlQueryEventHandler(sqlDataSource_ValidateCustomSqlQuery);
			// The wrapper passes the registered source as sender, not the event's own sender.
			handler = delegate(object sender, CustomizeFilterExpressionEventArgs e) {
				sqlDataSource_CustomFilterExpression(sqlDataSource, e);
			};
			sqlDataSource.CustomizeFilterExpression += handler;
		}
		void sqlDataSource_CustomFilterExpression(object sender, CustomizeFilterExpressionEventArgs e) {
			if (DataConnectionParametersProvider != null) {
				// Non-dashboard SQL sources are ignored here. The expression the provider returns
				// replaces the event's filter.
				DashboardSqlDataSource dataSource = sender as DashboardSqlDataSource;
				if (dataSource != null)
					e.FilterExpression = DataConnectionParametersProvider.RaiseCustomFilterExpression(new CustomFilterExpressionEventArgs(dataSource.ComponentName, dataSource.Name, e.QueryName){ FilterExpression = e.FilterExpression });
			}
		}
		void sqlDataSource_ConnectionError(object sender, ConnectionErrorEventArgs e) {
			if (DataConnectionParametersProvider != null)
				DataConnectionParametersProvider.RaiseHandleConnectionError(((DashboardSqlDataSource)(sender)).Name, WaitFormActivator, e);
		}
		void sqlDatasource_ConfigureDataConnection(object sender, ConfigureDataConnectionEventArgs e) {
			// The provider receives the current parameters, and its return value becomes the
			// parameters used for the connection.
			if (DataConnectionParametersProvider != null)
				e.ConnectionParameters = DataConnectionParametersProvider.RaiseConfigureDataConnection(e.ConnectionName, ((DashboardSqlDataSource)(sender)).Name, e.ConnectionParameters);
		}
		void sqlDataSource_ValidateCustomSqlQuery(object sender, ValidateCustomSqlQueryEventArgs e) {
			if (DataConnectionParametersProvider != null)
				DataConnectionParametersProvider.RaiseValidateCustomSql(new ValidateDashboardCustomSqlQueryEventArgs((DashboardSqlDataSource)sender, e));
		}
	}
}
