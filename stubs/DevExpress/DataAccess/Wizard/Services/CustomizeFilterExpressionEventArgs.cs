// Stand-in for DevExpress.DataAccess.Wizard.Services.CustomizeFilterExpressionEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public class CustomizeFilterExpressionEventArgs {
	}
}
