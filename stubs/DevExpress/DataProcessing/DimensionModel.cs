// Stand-in for DevExpress.DataProcessing.DimensionModel: a dimension of a slice query (its name and criteria).
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class DimensionModel {
		public DimensionModel() { }
		public DimensionModel(string dataMember, string name) : this(new OperandProperty(dataMember), ExpressionMode.Default, name) { }
		public DimensionModel(CriteriaOperator criteria, ExpressionMode expressionMode, string name) {
			Criteria = criteria;
			ExpressionMode = expressionMode;
			Name = name;
		}
		public string Name { get; set; }
		public CriteriaOperator Criteria { get; set; }
		public ExpressionMode ExpressionMode { get; set; }
		public string CalculatedFieldUnderlyingDataName { get; set; }
		// An OLAP dimension is given by its MDX expression, kept as the property it names.
		public static DimensionModel CreateOlap(string expression, string name) { return new DimensionModel(new OperandProperty(expression), ExpressionMode.Raw, name); }
		// Window functions address a dimension by its criteria (its name when it has none).
		public static CriteriaOperator GenerateWindowCriteria(DimensionModel dimension) {
			return ReferenceEquals(dimension.Criteria, null) ? new OperandProperty(dimension.Name) : dimension.Criteria;
		}
	}
}
