// Stand-in for DevExpress.DataAccess.Wizard.Services.SqlDataSource: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public class SqlDataSource {
	}
}
