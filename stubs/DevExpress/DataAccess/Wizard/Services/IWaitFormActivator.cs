// Stand-in for DevExpress.DataAccess.Wizard.Services.IWaitFormActivator: shows and closes a wait form.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IWaitFormActivator {
		void ShowWaitForm(bool fadeIn, bool fadeOut, bool useDelay);
		void SetWaitFormObject(object dataObject);
		void CloseWaitForm();
		void CloseWaitForm(bool throwException);
		void EnableCancelButton(bool enable);
		void SetWaitFormCaption(string caption);
	}
}
