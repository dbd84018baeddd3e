// Own type of DashboardCommon, missing from the fragment: a point of an axis: a dimension value under its parent point.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.ViewerData {
	public class AxisPoint {
		readonly List<AxisPoint> children = new List<AxisPoint>();
		public AxisPoint(DimensionDescriptor dimension, object value, string displayText, AxisPoint parent) {
			Dimension = dimension;
			Value = value;
			DisplayText = displayText;
			Parent = parent;
			if(parent != null) parent.children.Add(this);
		}
		public DimensionDescriptor Dimension { get; }
		public object Value { get; }
		public object UniqueValue { get { return Value; } }
		public string DisplayText { get; }
		public AxisPoint Parent { get; }
		public IList<AxisPoint> Children { get { return children; } }
	}
}
