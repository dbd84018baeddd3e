// Stand-in for DevExpress.Data.Filtering.OperandProperty: a reference to a field by name.
namespace DevExpress.Data.Filtering {
	public class OperandProperty : CriteriaOperator {
		public OperandProperty() { }
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		public string PropertyName { get; set; }
		public override string ToString() { return "[" + PropertyName + "]"; }
		public override T Accept<T>(ICriteriaVisitor<T> visitor) { return ((IClientCriteriaVisitor<T>)visitor).Visit(this); }
	}
}
