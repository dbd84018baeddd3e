// Stand-in for DevExpress.XtraCharts.Native.ChartContainer: the members the parts call (a holder of one Chart, with update locking).
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraCharts.Native {
	public class ChartContainer : IDisposable {
		int updateCount;
		public Chart Chart { get; } = new Chart();
		public Diagram Diagram { get { return Chart.Diagram; } set { Chart.Diagram = value; } }
		public Legend Legend { get { return Chart.Legend; } }
		public IList Series { get { return Chart.Series; } }
		public ChartBorder Border { get; } = new ChartBorder();
		public IPrintable Printable { get; set; }
		public event EventHandler<CustomDrawSeriesPointEventArgs> CustomDrawSeriesPoint;
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() { if(updateCount > 0) updateCount--; }
		/// <summary>
		/// Empty in this stub, so nothing repaints; in DevExpress this requests a chart redraw.
		/// </summary>
		public void Invalidate() { }
		public void Dispose() { CustomDrawSeriesPoint = null; }
	}
}
