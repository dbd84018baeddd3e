// Stand-in for DevExpress.Xpo.DB.QuerySubQueryContainer: a sub-query inside an expression.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.DB {
	public class QuerySubQueryContainer : CriteriaOperator {
		public QuerySubQueryContainer() { }
		public QuerySubQueryContainer(object node, CriteriaOperator aggregateProperty, Aggregate aggregateType) {
			Node = node;
			AggregateProperty = aggregateProperty;
			AggregateType = aggregateType;
		}
		public object Node { get; set; }
		public Aggregate AggregateType { get; set; }
		public CriteriaOperator AggregateProperty { get; set; }
		public override string ToString() { return AggregateType + "(" + CriteriaOperator.ToString(AggregateProperty) + ")"; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((IQueryCriteriaVisitor<T>)visitor).Visit(this); }
	}
}
