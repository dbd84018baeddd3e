// Stand-in for DevExpress.PivotGrid.CustomFunctions.WindowDefinitionAscDescOrderFunction: the Asc or Desc order of a window definition.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.CustomFunctions {
	public class WindowDefinitionAscDescOrderFunction : CustomFunctionOperatorBase {
		public WindowDefinitionAscDescOrderFunction(bool ascending) : base(ascending ? "Asc" : "Desc") { Ascending = ascending; }
		public bool Ascending { get; }
	}
}
