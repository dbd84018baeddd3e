// Own type of DashboardCommon, missing from the fragment: the conditional formatting rules of an item as the client applies them.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.ViewModel {
	public class ConditionalFormattingModel {
		public IList<FormatRuleModel> RuleModels { get; } = new List<FormatRuleModel>();
	}
}
