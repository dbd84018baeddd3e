// Stand-in for DevExpress.Data.Filtering.BinaryOperator: a binary operation of two operands.
namespace DevExpress.Data.Filtering {
	public class BinaryOperator : CriteriaOperator {
		public BinaryOperator() { }
		public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type) {
			LeftOperand = leftOperand;
			RightOperand = rightOperand;
			OperatorType = type;
		}
		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }
		static string GetSign(BinaryOperatorType type) {
			switch(type) {
				case BinaryOperatorType.Equal: return "=";
				case BinaryOperatorType.NotEqual: return "<>";
				case BinaryOperatorType.Greater: return ">";
				case BinaryOperatorType.Less: return "<";
				case BinaryOperatorType.LessOrEqual: return "<=";
				case BinaryOperatorType.GreaterOrEqual: return ">=";
				case BinaryOperatorType.BitwiseAnd: return "&";
				case BinaryOperatorType.BitwiseOr: return "|";
				case BinaryOperatorType.BitwiseXor: return "^";
				case BinaryOperatorType.Divide: return "/";
				case BinaryOperatorType.Modulo: return "%";
				case BinaryOperatorType.Multiply: return "*";
				case BinaryOperatorType.Plus: return "+";
				default: return "-";
			}
		}
		/// <summary>
		/// The result is always wrapped in parentheses, so even a single comparison prints inside
		/// them. DevExpress adds parentheses only where operands are nested.
		/// </summary>
		public override string ToString() {
			return string.Format("({0} {1} {2})", CriteriaOperator.ToString(LeftOperand), GetSign(OperatorType), CriteriaOperator.ToString(RightOperand));
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
