// Stand-in for the padding of a DevExpress chart: four indents in pixels.
namespace DevExpress.XtraCharts.Native {
	public class ChartPadding {
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}
}
