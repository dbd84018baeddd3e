// Stand-in for DevExpress.DataAccess.Native.EmptyWaitFormActivator: a wait form activator that shows nothing.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Wizard.Services;
namespace DevExpress.DataAccess.Native {
	public class EmptyWaitFormActivator : IWaitFormActivator {
		public void ShowWaitForm(bool fadeIn, bool fadeOut, bool useDelay) { }
		public void SetWaitFormObject(object dataObject) { }
		public void CloseWaitForm() { }
		public void CloseWaitForm(bool throwException) { }
		public void EnableCancelButton(bool enable) { }
		public void SetWaitFormCaption(string caption) { }
	}
}
