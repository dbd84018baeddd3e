// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.AggregateOperator: an aggregate found in a criteria, with the expression it aggregates.
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public class AggregateOperator {
		public AggregateOperator(AggregateOperand operand) {
			Operand = operand;
		}
		public AggregateOperand Operand { get; private set; }
		public CriteriaOperator AggregateExpression { get { return Operand.AggregatedExpression; } }
		public static AggregateOperator Cast(CriteriaOperator criteria) {
			AggregateOperand operand = criteria as AggregateOperand;
			return operand != null ? new AggregateOperator(operand) : null;
		}
	}
}
