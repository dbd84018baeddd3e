// Own type of DashboardCommon, missing from the fragment: the condition of a bar format rule (bars drawn in the cells).
namespace DevExpress.DashboardCommon.ViewModel {
	public class BarConditionModel {
		public bool ShowBarOnly { get; set; }
	}
}
