// Stand-in for DevExpress.PivotGrid.ServerMode.IPivotQueryResult: a result of a pivot server-mode query read row by row.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace DevExpress.PivotGrid.ServerMode {
	public interface IPivotQueryResult {
		Expression GetTypedDataExpression(string columnName);
		Func<object> GetUntypedDataMethod(string columnName);
		bool MoveNext();
	}
}
