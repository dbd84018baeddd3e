// Stand-in for DevExpress.DataAccess.Wizard.Services.EmptyWaitFormActivator: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public class EmptyWaitFormActivator {
	}
}
