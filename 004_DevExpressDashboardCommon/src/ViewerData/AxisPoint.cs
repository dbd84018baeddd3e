// Own type of DashboardCommon, missing from the fragment: a point of an axis: a dimension value under its parent point.
using System.Collections.Generic;
using System.Linq;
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
		public IList<AxisPoint> ChildItems { get { return children; } }
		public IEnumerable<AxisPoint> GetAxisPoints() {
			foreach(AxisPoint child in children) {
				if(child.children.Count == 0)
					yield return child;
				else
					foreach(AxisPoint leaf in child.GetAxisPoints())
						yield return leaf;
			}
		}
		public IEnumerable<AxisPoint> GetAxisPointsByDimension(DimensionDescriptor dimension, bool includeSelf) {
			if(includeSelf && Dimension == dimension)
				yield return this;
			foreach(AxisPoint child in children)
				foreach(AxisPoint point in child.GetAxisPointsByDimension(dimension, true))
					yield return point;
		}
		public AxisPoint GetAxisPointByUniqueValues(object[] values) {
			AxisPoint current = this;
			foreach(object value in values) {
				current = current.children.FirstOrDefault(c => Equals(c.UniqueValue, value));
				if(current == null) return null;
			}
			return current;
		}
	}
}
