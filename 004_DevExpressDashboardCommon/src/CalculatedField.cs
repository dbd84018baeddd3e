// Own type of DashboardCommon, missing from the fragment: a field of a data source computed from an expression.
namespace DevExpress.DashboardCommon {
	public class CalculatedField {
		public CalculatedField() { }
		public CalculatedField(string expression) { Expression = expression; }
		public string Name { get; set; }
		public string DataMember { get; set; }
		public string Expression { get; set; }
		public CalculatedFieldType DataType { get; set; }
		public string FinalExpression { get { return Expression; } }
	}
}
