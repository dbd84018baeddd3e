// Stand-in for DevExpress.DataAccess.Wizard.Services.ValidateCustomSqlQueryEventHandler: the handler of SqlDataSource.ValidateCustomSqlQuery.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public delegate void ValidateCustomSqlQueryEventHandler(object sender, ValidateCustomSqlQueryEventArgs e);
}
