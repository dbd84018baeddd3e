// Stand-in for DevExpress.Data.Filtering.FunctionOperator: a function call; a custom function keeps its name as the first operand.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class FunctionOperator : CriteriaOperator {
		public FunctionOperator() { }
		public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) {
			OperatorType = type;
			Operands.AddRange(operands);
		}
		public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) {
			OperatorType = type;
			Operands.AddRange(operands);
		}
		public FunctionOperator(string customFunctionName, params object[] operands) {
			OperatorType = FunctionOperatorType.Custom;
			Operands.Add(new OperandValue(customFunctionName));
			foreach(object operand in operands) {
				IEnumerable<CriteriaOperator> list = operand as IEnumerable<CriteriaOperator>;
				if(list != null) Operands.AddRange(list);
				else Operands.Add(operand as CriteriaOperator ?? new OperandValue(operand));
			}
		}
		public FunctionOperatorType OperatorType { get; set; }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public override string ToString() {
			if(OperatorType == FunctionOperatorType.Custom) {
				OperandValue name = Operands.Count > 0 ? Operands[0] as OperandValue : null;
				return string.Format("{0}({1})", name != null ? name.Value : "?", string.Join(", ", Operands.Skip(1).Select(o => CriteriaOperator.ToString(o))));
			}
			return string.Format("{0}({1})", OperatorType, string.Join(", ", Operands.Select(o => CriteriaOperator.ToString(o))));
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
