// Own type of DashboardCommon, missing from the fragment: a tile or group of the dashboard treemap (label, value, tooltip, colour, children, source point and measure).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon {
	public class DashboardTreemapNode {
		/// <summary>
		/// A leaf constructor: it chains with an empty array so Children is never null, then
		/// applies the colour.
		/// </summary>
		public DashboardTreemapNode(string label, object value, string toolTip, AxisPoint axisPoint, object colorARGB, MeasureDescriptor measure)
			: this(label, value, toolTip, axisPoint, new DashboardTreemapNode[0], measure) {
			SetColor(colorARGB);
		}
		/// <summary>
		/// Children is stored as given, not copied. Color stays at its default, Color.Empty, until
		/// SetColor is called.
		/// </summary>
		public DashboardTreemapNode(string label, object value, string toolTip, AxisPoint axisPoint, IList<DashboardTreemapNode> children, MeasureDescriptor measure) {
			Label = label;
			Value = value;
			ToolTip = toolTip;
			AxisPoint = axisPoint;
			Children = children;
			Measure = measure;
		}
		public string Label { get; }
		public object Value { get; }
		public string ToolTip { get; }
		public AxisPoint AxisPoint { get; }
		public MeasureDescriptor Measure { get; }
		public IList<DashboardTreemapNode> Children { get; }
		public Color Color { get; private set; }
		/// <summary>
		/// Null or DBNull leaves the current colour. A Color is used as it is. Any other value goes
		/// through Convert.ToInt32 and is read as ARGB, alpha in the top byte: the int -16776961
		/// (0xFF0000FF) gives opaque blue, while the same bits as a long, 4278190335, overflow
		/// Int32 and throw OverflowException.
		/// </summary>
		public void SetColor(object argb) {
			if(argb == null || argb is DBNull) return;
			Color = argb is Color ? (Color)argb : Color.FromArgb(Convert.ToInt32(argb));
		}
		public override string ToString() { return Label; }
	}
}
