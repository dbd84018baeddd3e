// Stand-in for DevExpress.PivotGrid.DataCalculation.ICustomFunctionsProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.DataCalculation {
	public interface ICustomFunctionsProvider {
	}
}
