// Stand-in for DevExpress.DataAccess.Wizard.Services.IExceptionHandler: event handler.
using System;
namespace DevExpress.DataAccess.Wizard.Services {
	public delegate void IExceptionHandler(object sender, EventArgs e);
}
