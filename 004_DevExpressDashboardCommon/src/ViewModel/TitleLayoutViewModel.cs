// Own type of DashboardCommon, missing from the fragment: the dashboard title as the client lays it out.
namespace DevExpress.DashboardCommon.ViewModel {
	public class TitleLayoutViewModel {
		public string Text { get; set; }
		public bool Visible { get; set; }
	}
}
