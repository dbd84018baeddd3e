// Stand-in for DevExpress.Data.Filtering.Helpers.IsLogicalCriteriaChecker: tells whether an expression is a condition (comparison, group, IsNull, Contains) or a value.
using DevExpress.Data.Filtering;
namespace DevExpress.Data.Filtering.Helpers {
	public static class IsLogicalCriteriaChecker {
		/// <summary>
		/// Unlike DevExpress, which counts Not, Is Null and In nodes as conditions, this stub
		/// returns Value for them.
		/// </summary>
		public static BooleanCriteriaState GetBooleanState(CriteriaOperator criteria) {
			if(ReferenceEquals(criteria, null)) return BooleanCriteriaState.Undefined;
			BinaryOperator binary = criteria as BinaryOperator;
			if(binary != null) {
				switch(binary.OperatorType) {
					case BinaryOperatorType.Equal:
					case BinaryOperatorType.NotEqual:
					case BinaryOperatorType.Greater:
					case BinaryOperatorType.Less:
					case BinaryOperatorType.GreaterOrEqual:
					case BinaryOperatorType.LessOrEqual:
						return BooleanCriteriaState.Logical;
					default:
						return BooleanCriteriaState.Value;
				}
			}
			if(criteria is GroupOperator) return BooleanCriteriaState.Logical;
			FunctionOperator function = criteria as FunctionOperator;
			if(function != null && (function.OperatorType == FunctionOperatorType.IsNull || function.OperatorType == FunctionOperatorType.Contains)) return BooleanCriteriaState.Logical;
			return BooleanCriteriaState.Value;
		}
	}
}
