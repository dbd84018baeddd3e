// Stand-in for DevExpress.DataProcessing.MeasureModel: a measure of a slice query (its name and summary criteria).
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class MeasureModel {
		public string Name { get; set; }
		public CriteriaOperator Criteria { get; set; }
	}
}
