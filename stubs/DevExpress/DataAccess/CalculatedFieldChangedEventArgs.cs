// Stand-in for DevExpress.DataAccess.CalculatedFieldChangedEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess {
	public class CalculatedFieldChangedEventArgs {
	}
}
