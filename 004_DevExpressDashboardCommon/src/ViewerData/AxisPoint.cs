// Own type of DashboardCommon, missing from the fragment: a point of an axis: a dimension value under its parent point.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.ViewerData {
	/// <summary>
	/// An axis is a tree of these points. The root comes from MultiDimensionalData.AddAxis and has
	/// no dimension or value. Each point made with a parent is numbered by its root and appended to
	/// the parent's children.
	/// </summary>
	public class AxisPoint {
		readonly List<AxisPoint> children = new List<AxisPoint>();
		/// <summary>
		/// This counter is used only on a root. Each point created under that root takes the
		/// current count as its Index, so the first descendant gets 0, the next gets 1, and so on,
		/// in creation order.
		/// </summary>
		int pointCount;
		/// <summary>
		/// int.MinValue means no explicit level was given, so Level derives one from the parents:
		/// the root gets -1, its children 0, and grandchildren 1.
		/// </summary>
		int level = int.MinValue;
		string axisName;
		/// <summary>
		/// This constructor attaches the point to no parent, so Index stays 0. Value and
		/// DisplayText are copied from dimensionValue, and both stay null when it is absent.
		/// </summary>
		public AxisPoint(string axisName, DimensionDescriptor dimension, DimensionValue dimensionValue, int level) {
			this.axisName = axisName;
			Dimension = dimension;
			DimensionValue = dimensionValue;
			Value = dimensionValue != null ? dimensionValue.Value : null;
			DisplayText = dimensionValue != null ? dimensionValue.DisplayText : null;
			this.level = level;
		}
		/// <summary>
		/// Walks up to the root to take the next number, then appends the point to the parent, so
		/// creation order sets both Index and the order of the children. With a null parent, the
		/// point is left unnumbered and detached.
		/// </summary>
		public AxisPoint(DimensionDescriptor dimension, object value, string displayText, AxisPoint parent) {
			DimensionValue = new DimensionValue(value, displayText);
			Dimension = dimension;
			Value = value;
			DisplayText = displayText;
			Parent = parent;
			if(parent != null) {
				AxisPoint root = parent;
				while(root.Parent != null) root = root.Parent;
				Index = root.pointCount++;
				parent.children.Add(this);
			}
		}
		public DimensionDescriptor Dimension { get; }
		public int Index { get; protected set; }  // unique among the points under one root
		public object Value { get; }
		public object UniqueValue { get { return Value; } }
		public string DisplayText { get; }
		public AxisPoint Parent { get; protected set; }
		public DimensionValue DimensionValue { get; }
		/// <summary>
		/// A point without its own axis name uses the name of its nearest ancestor that has one.
		/// AddAxis sets the name on the root.
		/// </summary>
		public string AxisName { get { return axisName ?? (Parent != null ? Parent.AxisName : null); } internal set { axisName = value; } }
		public int Level { get { return level != int.MinValue ? level : (Parent == null ? -1 : Parent.Level + 1); } }
		public bool HasText { get { return DisplayText != null; } }
		// The value of the given dimension on this point's path to the root.
		public DimensionValue GetDimensionValue(DimensionDescriptor dimension) {
			for(AxisPoint point = this; point != null; point = point.Parent)
				if(point.Dimension != null && dimension != null && point.Dimension.ID == dimension.ID)
					return point.DimensionValue;
			return null;
		}
		/// <summary>
		/// Returns all descendants depth-first in pre-order, excluding this point. For children A
		/// (holding A1) and B, the result is A, A1, B.
		/// </summary>
		public IList<AxisPoint> GetAllAxisPoints() {
			List<AxisPoint> result = new List<AxisPoint>();
			foreach(AxisPoint child in children) {
				result.Add(child);
				result.AddRange(child.GetAllAxisPoints());
			}
			return result;
		}
		public IList<AxisPoint> Children { get { return children; } }
		public IList<AxisPoint> ChildItems { get { return children; } }
		/// <summary>
		/// Yields only the leaves, lazily. A point with no children yields nothing, not itself.
		/// </summary>
		public IEnumerable<AxisPoint> GetAxisPoints() {
			foreach(AxisPoint child in children) {
				if(child.children.Count == 0)
					yield return child;
				else
					foreach(AxisPoint leaf in child.GetAxisPoints())
						yield return leaf;
			}
		}
		public IList<AxisPoint> GetAxisPointsByDimension(DimensionDescriptor dimension, bool includeSelf) {
			List<AxisPoint> result = new List<AxisPoint>();
			CollectByDimension(dimension, includeSelf, result);
			return result;
		}
		/// <summary>
		/// Matches dimensions by reference, where GetDimensionValue matches by ID. The search stops
		/// descending at the first match. With includeSelf false, this point is skipped but its
		/// children are always tested.
		/// </summary>
		void CollectByDimension(DimensionDescriptor dimension, bool includeSelf, List<AxisPoint> result) {
			if(includeSelf && Dimension == dimension && Dimension != null) {
				result.Add(this);
				return;
			}
			foreach(AxisPoint child in children)
				child.CollectByDimension(dimension, true, result);
		}
		/// <summary>
		/// Follows only the first child at each level, so the result holds the outer-to-inner
		/// dimensions only when every branch shares that order.
		/// </summary>
		public IList<DimensionDescriptor> GetChildDimensions() {
			List<DimensionDescriptor> result = new List<DimensionDescriptor>();
			for(AxisPoint point = children.Count > 0 ? children[0] : null; point != null; point = point.children.Count > 0 ? point.children[0] : null)
				result.Add(point.Dimension);
			return result;
		}
		/// <summary>
		/// Builds a new list on each read. The list runs from the topmost non-root point down to
		/// this one and leaves out the root, so for the root itself it is empty.
		/// </summary>
		public IEnumerable<AxisPoint> RootPath {
			get {
				List<AxisPoint> path = new List<AxisPoint>();
				for(AxisPoint point = this; point != null && point.Parent != null; point = point.Parent)
					path.Insert(0, point);
				return path;
			}
		}
		/// <summary>
		/// Starts with this point itself and compares dimension IDs as strings.
		/// </summary>
		public AxisPoint GetParentByDimensionID(string dimensionId) {
			for(AxisPoint point = this; point != null; point = point.Parent)
				if(point.Dimension != null && point.Dimension.ID == dimensionId)
					return point;
			return null;
		}
		/// <summary>
		/// Descends one level per value, taking the first child whose UniqueValue is equal to that
		/// value. An empty array returns this point.
		/// </summary>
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
