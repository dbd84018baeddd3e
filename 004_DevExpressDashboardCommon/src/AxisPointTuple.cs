// Own type of DashboardCommon, missing from the fragment: a set of axis points, one per axis, that identifies a cell of multidimensional data.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon {
	public class AxisPointTuple {
		readonly AxisPoint[] axisPoints;
		public AxisPointTuple(params AxisPoint[] axisPoints) {
			this.axisPoints = axisPoints;
		}
		public IList<AxisPoint> AxisPoints { get { return axisPoints; } }
		public override bool Equals(object obj) {
			AxisPointTuple other = obj as AxisPointTuple;
			return other != null && other.axisPoints.SequenceEqual(axisPoints);
		}
		public override int GetHashCode() {
			int hash = 17;
			foreach(AxisPoint point in axisPoints) hash = hash * 31 + (point == null ? 0 : point.GetHashCode());
			return hash;
		}
	}
}
