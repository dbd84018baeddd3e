// Stand-in for DevExpress.Data.Filtering.InOperator: a value tested against a list.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class InOperator : CriteriaOperator {
		public InOperator() { }
		public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands) {
			LeftOperand = leftOperand;
			Operands.AddRange(operands);
		}
		public CriteriaOperator LeftOperand { get; set; }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public override string ToString() {
			return CriteriaOperator.ToString(LeftOperand) + " In (" + string.Join(", ", Operands.Select(o => CriteriaOperator.ToString(o))) + ")";
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
