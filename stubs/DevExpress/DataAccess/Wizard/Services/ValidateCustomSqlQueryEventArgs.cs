// Stand-in for DevExpress.DataAccess.Wizard.Services.ValidateCustomSqlQueryEventArgs: a custom SQL query to validate and the verdict.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DataAccess.Wizard.Services {
	public class ValidateCustomSqlQueryEventArgs : EventArgs {
		public ValidateCustomSqlQueryEventArgs() { }
		public SqlQuery CustomSqlQuery { get; }
		public bool Valid { get; set; }
	}
}
