// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CriteriaOperatorCollection: a list of expressions.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class CriteriaOperatorCollection : List<CriteriaOperator> {
	}
}
