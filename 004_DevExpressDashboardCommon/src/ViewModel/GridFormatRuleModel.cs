// Own type of DashboardCommon, missing from the fragment: a grid format rule: which measures it reads.
namespace DevExpress.DashboardCommon.ViewModel {
	public class GridFormatRuleModel : FormatRuleModel {
		public string CalcByDataId { get; set; }
		public string NormalizedValueMeasureId { get; set; }
		public string FormatConditionMeasureId { get; set; }
	}
}
