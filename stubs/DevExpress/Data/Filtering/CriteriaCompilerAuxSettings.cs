// Stand-in for DevExpress.Data.Filtering.CriteriaCompilerAuxSettings: extra settings of the criteria compiler.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.Data.Filtering {
	public class CriteriaCompilerAuxSettings {
		public CustomFunctionCollection AdditionalFunctions { get; set; }
	}
}
