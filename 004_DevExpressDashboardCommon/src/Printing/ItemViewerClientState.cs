// Own type of DashboardCommon, missing from the fragment: where an item and its caption are shown, with item-specific state by key.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Printing {
	public class ItemViewerClientState {
		public ClientArea CaptionArea { get; set; }
		public ClientArea ViewerArea { get; set; }
		public IDictionary<string, object> SpecificState { get; set; }
		public IDictionary<string, DevExpress.Data.ColumnSortOrder> GridColumnSortInfo { get; set; }
		public string GridActiveFilterString { get; set; }
		public ScrollingState VScrollingState { get; set; }
		public ScrollingState HScrollingState { get; set; }
	}
}
