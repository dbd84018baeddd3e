// Stand-in for DevExpress.Data.Filtering.GroupOperator: a group of conditions joined by And or Or.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data.Filtering {
	public class GroupOperator : CriteriaOperator {
		public GroupOperator() { }
		public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) {
			OperatorType = type;
			Operands.AddRange(operands);
		}
		public GroupOperatorType OperatorType { get; set; }
		public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
		public override string ToString() {
			return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => CriteriaOperator.ToString(o))) + ")";
		}
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
