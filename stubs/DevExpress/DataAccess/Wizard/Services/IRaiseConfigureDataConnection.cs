// Stand-in for DevExpress.DataAccess.Wizard.Services.IRaiseConfigureDataConnection: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.ConnectionParameters;
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IRaiseConfigureDataConnection {
		DataConnectionParametersBase RaiseConfigureDataConnection(string connectionName, string dataSourceName, DataConnectionParametersBase parameters);
	}
}
