// Stand-in for DevExpress.Data.Filtering.ConstantValue: a constant operand.
namespace DevExpress.Data.Filtering {
	public class ConstantValue : OperandValue {
		public ConstantValue() { }
		public ConstantValue(object value) : base(value) { }
		public new ConstantValue Clone() { return new ConstantValue(Value); }
	}
}
