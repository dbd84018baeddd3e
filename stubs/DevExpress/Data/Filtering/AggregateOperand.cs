// Stand-in for DevExpress.Data.Filtering.AggregateOperand: an aggregate (Min, Sum, Count...) of an expression over a collection, with an optional condition.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class AggregateOperand : CriteriaOperator {
		public AggregateOperand() { }
		public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate aggregateType, CriteriaOperator condition) {
			CollectionProperty = collectionProperty;
			AggregatedExpression = aggregatedExpression;
			AggregateType = aggregateType;
			Condition = condition;
		}
		public OperandProperty CollectionProperty { get; set; }
		public CriteriaOperator AggregatedExpression { get; set; }
		public Aggregate AggregateType { get; set; }
		public CriteriaOperator Condition { get; set; }
		public override string ToString() {
			string collection = ReferenceEquals(CollectionProperty, null) ? string.Empty : CollectionProperty.ToString();
			string condition = ReferenceEquals(Condition, null) ? string.Empty : "[" + Condition + "]";
			return string.Format("{0}{1}.{2}({3})", collection, condition, AggregateType, CriteriaOperator.ToString(AggregatedExpression));
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((IClientCriteriaVisitor<T>)visitor).Visit(this); }
	}
}
