// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CriteriaSyntax: flags for the criteria constructs a query executor supports.
using System;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	[Flags]
	public enum CriteriaSyntax {
		None = 0
	}
}
