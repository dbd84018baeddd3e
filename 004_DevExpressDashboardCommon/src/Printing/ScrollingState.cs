// Own type of DashboardCommon, missing from the fragment: the scroll position of a viewer: bar size, position as a ratio of the virtual size, and that size.
namespace DevExpress.DashboardCommon.Printing {
	public class ScrollingState {
		public int ScrollBarSize { get; set; }
		public double PositionRatio { get; set; }
		public int VirtualSize { get; set; }
	}
}
