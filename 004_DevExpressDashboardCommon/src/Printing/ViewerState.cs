// Own type of DashboardCommon, missing from the fragment: the viewer size, paddings and the areas of its items.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.DashboardCommon.Printing {
	public class ViewerState {
		public Dictionary<string, ItemViewerClientState> ItemsState { get; set; } = new Dictionary<string, ItemViewerClientState>();
		public Size Size { get; set; }
		public int TitleHeight { get; set; }
		public DashboardItemPadding ItemPadding { get; set; }
		public DashboardItemPadding GroupPadding { get; set; }
	}
}
