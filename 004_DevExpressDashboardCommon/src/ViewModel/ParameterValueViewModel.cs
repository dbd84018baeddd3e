// Own type of DashboardCommon, missing from the fragment: one value a parameter can take, with the text shown for it.
namespace DevExpress.DashboardCommon.ViewModel {
	public class ParameterValueViewModel {
		public object Value { get; set; }
		public string DisplayText { get; set; }
	}
}
