// Own type of DashboardCommon, missing from the fragment: one conditional formatting rule as the client applies it (its condition).
namespace DevExpress.DashboardCommon.ViewModel {
	public class FormatRuleModel {
		public object ConditionModel { get; set; }
	}
}
