// Stand-in for the border brushes made from one colour: dark and light-light shades.
using System;
using System.Drawing;
namespace DevExpress.Utils.Drawing {
	public class BBrushes {
		public BBrushes(GraphicsCache cache, Color color) {
			Color c = color.IsEmpty ? SystemColors.Control : color;
			Dark = cache.GetSolidBrush(System.Windows.Forms.ControlPaint.Dark(c));
			LightLight = cache.GetSolidBrush(System.Windows.Forms.ControlPaint.LightLight(c));
		}
		public Brush Dark { get; private set; }
		public Brush LightLight { get; private set; }
	}
}
