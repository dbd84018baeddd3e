// Own type of DashboardCommon, missing from the fragment: event handler.
using System;
namespace DevExpress.DashboardCommon {
	public delegate void IErrorHandler(object sender, EventArgs e);
}
