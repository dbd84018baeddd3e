// Stand-in for DevExpress.PivotGrid.Criteria.CriteriaUtils: criteria builders.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.Criteria {
	public static class CriteriaUtils {
		// Marks criteria for conditional grouping in a select; the stand-in hands the criteria on as they are.
		public static CriteriaOperator WrapSelectGroupConditionalCriteria(CriteriaOperator criteria) { return criteria; }
		public static CriteriaOperator ToDouble(CriteriaOperator operand) { return new FunctionOperator(FunctionOperatorType.ToDouble, operand); }
		public static CriteriaOperator WindowTotal(CriteriaOperator operand) { return new FunctionOperator("Total", operand); }
		public static CriteriaOperator Abs(CriteriaOperator operand) { return new FunctionOperator(FunctionOperatorType.Abs, operand); }
		public static CriteriaOperator Iif(CriteriaOperator condition, CriteriaOperator trueValue, CriteriaOperator falseValue) { return new FunctionOperator(FunctionOperatorType.Iif, condition, trueValue, falseValue); }
		public static OperandProperty Property(string name) { return new OperandProperty(name); }
		// Marks an aggregate as an attribute-level value (the same per row of its group): a function call around it.
		public static CriteriaOperator ToAttributeAggregate(CriteriaOperator aggregate) { return new FunctionOperator("AttributeAggregate", aggregate); }
	}
}
