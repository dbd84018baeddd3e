// Own type of DashboardCommon, missing from the fragment: draws a sparkline: the values as a line across the bounds, scaled between their minimum and maximum.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public class DashboardSparklinePainterCore {
		public Color LineColor { get; set; } = Color.FromArgb(89, 89, 89);
		public void Draw(Graphics graphics, Rectangle bounds, SparklineOptionsViewModel options, IList<double> values) {
			if(values == null || values.Count == 0 || bounds.Width <= 0 || bounds.Height <= 0)
				return;
			double min = values.Min(), max = values.Max();
			double range = max - min;
			PointF[] points = new PointF[values.Count];
			for(int i = 0; i < values.Count; i++) {
				float x = values.Count == 1 ? bounds.Left + bounds.Width / 2f : bounds.Left + i * (bounds.Width - 1f) / (values.Count - 1);
				float y = range == 0 ? bounds.Top + bounds.Height / 2f : (float)(bounds.Bottom - 1 - (values[i] - min) / range * (bounds.Height - 1));
				points[i] = new PointF(x, y);
			}
			using(Pen pen = new Pen(LineColor))
				if(points.Length > 1)
					graphics.DrawLines(pen, points);
				else
					graphics.DrawEllipse(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
		}
	}
}
