// Stand-in for DevExpress.DataProcessing.MeasureModel: a measure of a slice query (its name and summary criteria).
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class MeasureModel {
		public MeasureModel() { }
		public MeasureModel(string dataMember, string name) : this(new OperandProperty(dataMember), ExpressionMode.Default, name) { }
		public MeasureModel(CriteriaOperator criteria, ExpressionMode expressionMode, string name) {
			Criteria = criteria;
			ExpressionMode = expressionMode;
			Name = name;
		}
		public string Name { get; set; }
		public CriteriaOperator Criteria { get; set; }
		public ExpressionMode ExpressionMode { get; set; }
		public string CalculatedFieldUnderlyingDataName { get; set; }
		// An OLAP measure is given by its MDX expression, kept as the property it names.
		public static MeasureModel CreateOlap(string expression, string name) { return new MeasureModel(new OperandProperty(expression), ExpressionMode.Raw, name); }
		public MeasureModel CloneWithDifferentName(string name) {
			return new MeasureModel(Criteria, ExpressionMode, name) { CalculatedFieldUnderlyingDataName = CalculatedFieldUnderlyingDataName };
		}
	}
}
