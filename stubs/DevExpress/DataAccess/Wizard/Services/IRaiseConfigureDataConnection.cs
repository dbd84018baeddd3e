// Stand-in for DevExpress.DataAccess.Wizard.Services.IRaiseConfigureDataConnection: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IRaiseConfigureDataConnection {
	}
}
