// Own type of DashboardCommon, missing from the fragment: which of several elements (layers) an item shows.
namespace DevExpress.DashboardCommon.ViewModel {
	public class ContentDescriptionViewModel {
		public bool ElementSelectionEnabled { get; set; }
		public int SelectedElementIndex { get; set; }
	}
}
