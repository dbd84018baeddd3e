// Stand-in for DevExpress.Data.Filtering.QuerySubQueryContainer: a sub-query inside an expression.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class QuerySubQueryContainer : CriteriaOperator {
		public QuerySubQueryContainer() { }
		public CriteriaOperator AggregateProperty { get; set; }
		public override string ToString() { return "SubQuery(" + CriteriaOperator.ToString(AggregateProperty) + ")"; }
	}
}
