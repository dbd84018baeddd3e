// Stand-in for DevExpress.XtraCharts.Native.Chart: the members the parts call (diagram, series, legend and padding are stored; no chart engine draws them).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.XtraCharts.Native {
	public class Chart {
		public Diagram Diagram { get; set; }
		public IList Series { get; } = new List<Series>();
		public Legend Legend { get; } = new Legend();
		public ChartPadding Padding { get; } = new ChartPadding();
		public void DrawContent(Graphics graphics, Rectangle bounds) { }
	}
}
