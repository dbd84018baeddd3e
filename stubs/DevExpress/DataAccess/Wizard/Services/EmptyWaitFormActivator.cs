// Stand-in for DevExpress.DataAccess.Wizard.Services.EmptyWaitFormActivator: a wait form activator that shows nothing.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public class EmptyWaitFormActivator : IWaitFormActivator {
		public void ShowWaitForm(bool fadeIn, bool fadeOut, bool useDelay) { }
		public void SetWaitFormObject(object dataObject) { }
		public void CloseWaitForm() { }
	}
}
