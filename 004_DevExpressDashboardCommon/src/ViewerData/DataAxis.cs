/*
 * Holds a name, dimension descriptors and a root AxisPoint set once at construction, and answers
 * every query by delegating to that root, so results follow whatever tree the root holds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace DevExpress.DashboardCommon.ViewerData {
	public class DataAxis {
		string name;
		DimensionDescriptorCollection dimensions;
		AxisPoint root;
		internal DataAxis(string name, DimensionDescriptorCollection dimensions, AxisPoint root) {
			this.name = name;
			this.dimensions = dimensions;
			this.root = root;
		}
		public string Name { get { return name; } }
		public DimensionDescriptorCollection Dimensions { get { return dimensions; } }
		public AxisPoint RootPoint { get { return root; } }
		/// <summary>
		/// Only the root's direct children are checked.
		/// </summary>
		public bool IsEmpty { get { return root.ChildItems.Count == 0; } }
		/// <summary>
		/// An empty axis yields a one-element list holding the root, so callers always receive at
		/// least one point.
		/// </summary>
		public ReadOnlyCollection<AxisPoint> GetPoints() {
			List<AxisPoint> points;
			if(!IsEmpty)
				points = root.GetAxisPoints().ToList();
			else {
				points = new List<AxisPoint>();
				points.Add(root);
			}
			return points.AsReadOnly();
		}
		public ReadOnlyCollection<AxisPoint> GetPointsByDimension(DimensionDescriptor dimension) {
			return root.GetAxisPointsByDimension(dimension, false).ToList().AsReadOnly();
		}
		public AxisPoint GetPointByUniqueValues(object[] values) {
			return root.GetAxisPointByUniqueValues(values);
		}
	}
}
