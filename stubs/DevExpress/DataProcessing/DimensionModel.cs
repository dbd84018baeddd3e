// Stand-in for DevExpress.DataProcessing.DimensionModel: a dimension of a slice query (its name and criteria).
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class DimensionModel {
		public string Name { get; set; }
		public CriteriaOperator Criteria { get; set; }
		public string CalculatedFieldUnderlyingDataName { get; set; }
	}
}
