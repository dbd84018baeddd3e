// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.SyntaxHelper: switches of the queryable syntax.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public static class SyntaxHelper {
		public static bool AllowSumBool { get; set; } = true;
	}
}
