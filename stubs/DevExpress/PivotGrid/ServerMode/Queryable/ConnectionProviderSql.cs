// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ConnectionProviderSql: keeps the custom functions registered with it.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class ConnectionProviderSql {
		readonly List<ICustomFunctionOperator> customFunctions = new List<ICustomFunctionOperator>();
		public IList<ICustomFunctionOperator> CustomFunctions { get { return customFunctions; } }
		public void RegisterCustomFunctionOperator(ICustomFunctionOperator function) { customFunctions.Add(function); }
	}
}
