// Own type of DashboardCommon, missing from the fragment: the caption bar of a dashboard item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class DashboardItemCaptionViewModel {
		public bool ShowCaption { get; set; }
		public string Caption { get; set; }
		public string Text { get; set; }
	}
}
