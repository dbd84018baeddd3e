// Stand-in for DevExpress.DataAccess.Wizard.Services.SqlDataSource: an SQL data component and the events it raises.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DataAccess.Wizard.Services {
	public class SqlDataSource : DataComponentBase {
		public event ConfigureDataConnectionEventHandler ConfigureDataConnection;
		public event ConnectionErrorEventHandler ConnectionError;
		public event ValidateCustomSqlQueryEventHandler ValidateCustomSqlQuery;
		public event CustomizeFilterExpressionEventHandler CustomizeFilterExpression;
		public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
	}
}
