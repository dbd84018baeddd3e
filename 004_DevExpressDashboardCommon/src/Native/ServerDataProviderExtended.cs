/*
 * Holds model classes describing SQL server-mode, OLAP and Entity Framework data sources for the
 * dashboard, plus helpers that turn queryable sources into pivot server-mode data sources.
 * ConnectionWrapper exposes an XPO data store and the formatter and command channel interfaces the
 * store may also implement. EFDataSourceInfo builds a DashboardServerModeDataSource over a
 * DashboardQueryableQueryExecutor. That executor chains an EF custom-functions patcher ahead of
 * the operand-to-table-column link patcher.
 */
namespace DevExpress.DashboardCommon.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;
	using DevExpress.Utils;
	using DevExpress.DataAccess.Sql;
	using DevExpress.PivotGrid.ServerMode;
	using NativeSql = DevExpress.DataAccess.Native.Sql;
	using DevExpress.PivotGrid.ServerMode.Queryable;
	using DevExpress.DashboardCommon.Native.ServerModeQuery;
	using System.Collections.Concurrent;
	using DevExpress.DataProcessing;
	using DevExpress.XtraEditors.Filtering;
	using DevExpress.DashboardCommon.Localization;
	using DevExpress.PivotGrid;
	using DevExpress.Xpo.DB.Helpers;
	using DevExpress.Xpo.DB;
	using DevExpress.DataAccess.Native.Sql;
	using OperationGraph = DevExpress.PivotGrid.ServerMode.OperationGraph;


	public class ConnectionWrapper : IDisposable {
		public static ConnectionWrapper Create(SqlDataConnection connection) {
			return new ConnectionWrapper(connection.DataStore);
		}
		public IDataStore DataStore { get; private set; }
		public ConnectionWrapper(IDataStore dataStore) {
			DataStore = dataStore;
		}
		public bool IsConnected { get { return DataStore != null; } }
		/// <summary>
		/// Null when the store does not implement the interface; the same holds for CommandChannel.
		/// </summary>
		public ISqlGeneratorFormatter SqlGeneratorFormatter {
			get { return DataStore as ISqlGeneratorFormatter; }
		}
		public DevExpress.Xpo.Helpers.ICommandChannel CommandChannel {
			get { return DataStore as DevExpress.Xpo.Helpers.ICommandChannel; }
		}
		/// <summary>
		/// Only the reference is cleared; the store is not disposed here, and IsConnected then
		/// reports false.
		/// </summary>
		public void Dispose() {
			DataStore = null;
		}
	}
	public class ServerModeOptions {
		public IEnumerable<IParameter> EvaluatedQueryParameters { get; set; }
		public CriteriaOperator CustomFilter { get; set; }
	}
	public class ServerModeQuerySchema {
		public static IEnumerable<ServerModeColumnModel> GetColumns(ResultTable schema, SqlQuery query) {
			var selectQuery = query as SelectQuery;
			// Non-select queries, and select queries flagged to be treated as custom SQL, get
			// their columns from the custom SQL handler; other select queries use the select
			// handler.
			if(selectQuery == null || selectQuery.ThreatAsCustomSqlForServerMode()) {
				return ServerModeCustomSqlQueryHandler.GetColumns(schema);
			} else {
				return ServerModeSelectQueryHandler.GetColumns(schema);
			}
		}
		public SqlQuery Query { get; set; }
		public DBSchema DBSchema { get; set; }
		public IEnumerable<ServerModeColumnModel> Columns { get; set; }
	}
	public class ServerModeConnectionInfo {
		public Func<ConnectionWrapper> CreateDataConnection { get; set; }
		public ConnectionOptions ConnectionOptions { get; set; }
	}
	public class SqlServerModeDataSourceModelInfo {
		public ServerModeOptions Options { get; set; }
		public ServerModeConnectionInfo ConnectionInfo { get; set; }
		public ServerModeQuerySchema Schema { get; set; }
	}
	public class OlapDataSourceModelInfo {
		public string OlapMetaData { get; set; }
		public string ConnectionString { get; set; }
	}
	public class EFDataSourceInfo {
		public static ServerModeDataSource GetPivotDataSource(QueryableInstanceProvider queryableProvider) {
			// Returns null when there is no provider or the provider yields no queryable.
			if(queryableProvider == null)
				return null;
			var execQueryable = queryableProvider.CreateNew();
			if(execQueryable == null)
				return null;
			return new DashboardServerModeDataSource(new DashboardQueryableQueryExecutor(execQueryable,
				CustomFunctionsController.QueryableConvertibleFunctionsProvider, new DashboardQueryPatcher(true, CustomFunctionsController.QueryableConvertibleFunctionsProvider)));
		}
		public QueryableInstanceProvider QueryableProvider { get; set; }
	}
	class DashboardQueryableQueryExecutor : QueryableQueryExecutor {
		public DashboardQueryableQueryExecutor(IQueryable queryable, DevExpress.PivotGrid.DataCalculation.ICustomFunctionsProvider queryableConvertibleFunctionsProvider, 
				DashboardQueryPatcher dashboardQueryPatcher)
			: base(queryable, queryableConvertibleFunctionsProvider, dashboardQueryPatcher) {
			SyntaxHelper.AllowSumBool = false;
		}
		protected override Func<CriteriaOperator, CriteriaOperator> CreateOpToLinkPatcher(OperationGraph.OperationBase basic) {
			var tableColumnLinkPatcher = new OperationGraph.OperandToTableColumnLinkPatcher(basic);
			var efPatcher = new EFCustomFunctionsPatcher();
			// Each criterion is first rewritten by the EF custom-functions patcher, and that
			// result is then linked to table columns.
			return c => tableColumnLinkPatcher.Process(efPatcher.Process(c));
		}
	}
}
