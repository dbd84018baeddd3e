// Own type of DashboardCommon, missing from the fragment: asks whether a custom SQL query may run.
using System;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DashboardCommon {
	public class ValidateDashboardCustomSqlQueryEventArgs : EventArgs {
		public ValidateDashboardCustomSqlQueryEventArgs() { }
		public ValidateDashboardCustomSqlQueryEventArgs(DashboardSqlDataSource dataSource, ValidateCustomSqlQueryEventArgs e) {
			DataSource = dataSource;
			CustomSqlQuery = e.CustomSqlQuery;
			Valid = e.Valid;
		}
		public DashboardSqlDataSource DataSource { get; }
		public SqlQuery CustomSqlQuery { get; set; }
		public bool Valid { get; set; }
		public string DashboardId { get; set; }
	}
}
