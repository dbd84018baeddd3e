// Own type of DashboardCommon, missing from the fragment: asks whether a custom SQL query may run.
using System;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DashboardCommon {
	public class ValidateDashboardCustomSqlQueryEventArgs : EventArgs {
		public SqlQuery CustomSqlQuery { get; set; }
		public bool Valid { get; set; }
		public string DashboardId { get; set; }
	}
}
