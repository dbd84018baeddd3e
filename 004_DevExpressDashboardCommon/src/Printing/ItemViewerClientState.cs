// Own type of DashboardCommon, missing from the fragment: where an item and its caption are shown.
namespace DevExpress.DashboardCommon.Printing {
	public class ItemViewerClientState {
		public ClientArea CaptionArea { get; set; }
		public ClientArea ViewerArea { get; set; }
		public System.Collections.Generic.Dictionary<string, object> SpecificState { get; set; }
		public System.Collections.Generic.IDictionary<string, DevExpress.Data.ColumnSortOrder> GridColumnSortInfo { get; set; }
		public string GridActiveFilterString { get; set; }
		public ScrollingState VScrollingState { get; set; }
		public ScrollingState HScrollingState { get; set; }
		/// <summary>
		/// Both dictionaries are copied into new Dictionary instances, so adding or removing
		/// entries on the clone leaves the original alone, but the stored values are not copied.
		/// </summary>
		public ItemViewerClientState Clone() {
			// The ClientArea objects are shared rather than copied, so changing Left or Width
			// through the clone also changes the original.
			return new ItemViewerClientState { CaptionArea = CaptionArea, ViewerArea = ViewerArea, SpecificState = SpecificState == null ? null : new System.Collections.Generic.Dictionary<string, object>(SpecificState),
				GridColumnSortInfo = GridColumnSortInfo == null ? null : new System.Collections.Generic.Dictionary<string, DevExpress.Data.ColumnSortOrder>(GridColumnSortInfo), GridActiveFilterString = GridActiveFilterString, VScrollingState = VScrollingState, HScrollingState = HScrollingState };
		}
	}
}
