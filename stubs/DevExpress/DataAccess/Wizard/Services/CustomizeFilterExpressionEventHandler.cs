// Stand-in for DevExpress.DataAccess.Wizard.Services.CustomizeFilterExpressionEventHandler: event handler.
using System;
namespace DevExpress.DataAccess.Wizard.Services {
	public delegate void CustomizeFilterExpressionEventHandler(object sender, CustomizeFilterExpressionEventArgs e);
}
