// Stand-in for DevExpress.Data.Filtering.Helpers.ConstantValue: a constant operand.
using DevExpress.Data.Filtering;
namespace DevExpress.Data.Filtering.Helpers {
	public class ConstantValue : OperandValue {
		public ConstantValue() { }
		public ConstantValue(object value) : base(value) { }
	}
}
