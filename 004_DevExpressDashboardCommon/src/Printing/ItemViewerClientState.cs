// Own type of DashboardCommon, missing from the fragment: where an item and its caption are shown.
namespace DevExpress.DashboardCommon.Printing {
	public class ItemViewerClientState {
		public ClientArea CaptionArea { get; set; }
		public ClientArea ViewerArea { get; set; }
	}
}
