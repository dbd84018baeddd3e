// Stand-in for DevExpress.DataAccess.Wizard.Services.ConfigureDataConnectionEventHandler: the handler of SqlDataSource.ConfigureDataConnection.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public delegate void ConfigureDataConnectionEventHandler(object sender, ConfigureDataConnectionEventArgs e);
}
