// Stand-in for DevExpress.DataAccess.Sql.ConnectionErrorEventHandler: the handler of SqlDataSource.ConnectionError.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Sql {
	public delegate void ConnectionErrorEventHandler(object sender, ConnectionErrorEventArgs e);
}
