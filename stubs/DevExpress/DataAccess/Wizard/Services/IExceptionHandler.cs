// Stand-in for DevExpress.DataAccess.Wizard.Services.IExceptionHandler: handles an exception raised while working.
using System;
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IExceptionHandler {
		void HandleException(Exception exception);
	}
}
