// Stand-in for DevExpress.Data.Filtering.UnaryOperator: an operation on one operand.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class UnaryOperator : CriteriaOperator {
		public UnaryOperator() { }
		public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) {
			OperatorType = type;
			Operand = operand;
		}
		public UnaryOperatorType OperatorType { get; set; }
		public CriteriaOperator Operand { get; set; }
		public override string ToString() {
			switch(OperatorType) {
				case UnaryOperatorType.Not: return "Not " + CriteriaOperator.ToString(Operand);
				case UnaryOperatorType.IsNull: return CriteriaOperator.ToString(Operand) + " Is Null";
				case UnaryOperatorType.Minus: return "-" + CriteriaOperator.ToString(Operand);
				case UnaryOperatorType.BitwiseNot: return "~" + CriteriaOperator.ToString(Operand);
				default: return "+" + CriteriaOperator.ToString(Operand);
			}
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
