/*
 * Defines the coordinate types for chart path points. There is an integer point (date, node id,
 * visible row), an attachment point that also records the node and item type, and a float point
 * whose fractional visible index places it inside a row. Integer and attachment points convert
 * implicitly to the float form, and converting back floors both positions. Equality compares
 * visible row and date, not id. NormalizePath uses IsCorner to drop redundant path points.
 */
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGantt.Chart {
	public struct GanttChartPoint {
		public int VisibleIndex { get; }
		public int Index { get; }
		public DateTime DateTime { get; }
		public GanttChartPoint(DateTime dt, int index, int visibleIndex) {
			this.DateTime = dt;
			this.Index = index;
			this.VisibleIndex = visibleIndex;
		}
		public override bool Equals(object obj) {
			if(ReferenceEquals(null, obj) || obj.GetType() != this.GetType()) {
				return false;
			}
			return Equals((GanttChartPoint)obj);
		}
		public override int GetHashCode() {
			return HashCodeHelper.Calculate(VisibleIndex, DateTime.GetHashCode());
		}
		/// <summary>
		/// Index is not compared, so two points on the same visible row and date are equal whatever
		/// their node id.
		/// </summary>
		public bool Equals(GanttChartPoint other) {
			if(VisibleIndex != other.VisibleIndex)
				return false;
			return DateTime.Equals(other.DateTime);
		}
		public override string ToString() {
			return $"{VisibleIndex}; {Index}; {DateTime}";
		}
		public static bool operator ==(GanttChartPoint point1, GanttChartPoint point2) {
			return point1.Equals(point2);
		}
		public static bool operator !=(GanttChartPoint point1, GanttChartPoint point2) {
			return !point1.Equals(point2);
		}
	}
	public struct AttachmentPoint : IEquatable<AttachmentPoint> {
		internal GanttChartPoint Point { get; private set; }
		internal GanttChartItemType ItemType { get; }
		public int NodeId { get { return Point.Index; } }
		public DateTime DateTime { get { return Point.DateTime; } }
		public int VisibleIndex { get { return Point.VisibleIndex; } }
		public GanttControlNode Node { get; }
		public AttachmentPoint(DateTime dateTime, GanttControlNode node, GanttChartItemType itemType) {
			Node = node;
			// The visible index is looked up only once here, so the point keeps the row the node
			// had when it was constructed.
			Point = new GanttChartPoint(dateTime, node.Id, node.GanttControl.GetVisibleIndexByNode(node));
			ItemType = itemType;
		}
		public override bool Equals(object obj) {
			if(ReferenceEquals(null, obj) || obj.GetType() != this.GetType()) {
				return false;
			}
			return Equals((AttachmentPoint)obj);
		}
		public override int GetHashCode() {
			return HashCodeHelper.Calculate(Point.GetHashCode(), ItemType.GetHashCode());
		}
		/// <summary>
		/// Node is not compared directly; two attachments are equal when their points and item
		/// types are equal.
		/// </summary>
		public bool Equals(AttachmentPoint other) {
			return Point == other.Point && ItemType == other.ItemType;
		}
		public static bool operator ==(AttachmentPoint point1, AttachmentPoint point2) {
			return point1.Equals(point2);
		}
		public static bool operator !=(AttachmentPoint point1, AttachmentPoint point2) {
			return !point1.Equals(point2);
		}
		/// <summary>
		/// Drops Node and ItemType, keeping only the date, node id and row.
		/// </summary>
		public static implicit operator GanttChartPoint(AttachmentPoint point) {
			return point.Point;
		}
	}
	public struct GanttChartPointF : IEquatable<GanttChartPointF> {
		public DateTime DateTime { get; }
		public float Id { get; }
		public float VisibleIndex { get; }
		public GanttChartPointF(DateTime dateTime, float id, float visibleIndex) {
			DateTime = dateTime;
			Id = id;
			VisibleIndex = visibleIndex;
		}
		public override bool Equals(object obj) {
			if(ReferenceEquals(null, obj) || obj.GetType() != GetType()) {
				return false;
			}
			return Equals((GanttChartPointF)obj);
		}
		public override int GetHashCode() {
			return HashCodeHelper.Calculate(VisibleIndex.GetHashCode(), DateTime.GetHashCode());
		}
		public bool Equals(GanttChartPointF other) {
			// Rows match within 0.0001 and dates within 10000 ticks, which is one millisecond; Id
			// is ignored.
			if(!(Math.Abs(VisibleIndex - other.VisibleIndex) < 0.0001)) return false;
			return Math.Abs(DateTime.Ticks - other.DateTime.Ticks) <= 10000;
		}
		public override string ToString() {
			return $"{VisibleIndex}; {Id}; {DateTime}";
		}
		public static bool operator ==(GanttChartPointF point1, GanttChartPointF point2) {
			return point1.Equals(point2);
		}
		public static bool operator !=(GanttChartPointF point1, GanttChartPointF point2) {
			return !point1.Equals(point2);
		}
		public static implicit operator GanttChartPointF(GanttChartPoint point) {
			return new GanttChartPointF(point.DateTime, point.Index, point.VisibleIndex);
		}
		public static implicit operator GanttChartPointF(AttachmentPoint point) {
			return new GanttChartPointF(point.DateTime, point.NodeId, point.VisibleIndex);
		}
		/// <summary>
		/// Floors instead of truncating, so 2.7 becomes 2 and -0.5 becomes -1, matching
		/// RoundPosition.
		/// </summary>
		public static explicit operator GanttChartPoint(GanttChartPointF charPoint) {
			return new GanttChartPoint(charPoint.DateTime, (int)Math.Floor(charPoint.Id), (int)Math.Floor(charPoint.VisibleIndex));
		}
	}
	static class GanttChartPointExtensions {
		/// <summary>
		/// A point whose neighbours share its row is part of a horizontal run and is never a
		/// corner. Otherwise it is a corner unless its date exactly equals both neighbours' dates,
		/// which puts it on a straight vertical run.
		/// </summary>
		public static bool IsCorner(this GanttChartPointF chartPoint, GanttChartPointF prevChartPoint, GanttChartPointF nextChartPoint) {
			if(Math.Abs(prevChartPoint.VisibleIndex - chartPoint.VisibleIndex) < 0.0001 && Math.Abs(chartPoint.VisibleIndex - nextChartPoint.VisibleIndex) < 0.0001) return false;
			if(prevChartPoint.DateTime != chartPoint.DateTime) return true;
			if(chartPoint.DateTime != nextChartPoint.DateTime) return true;
			return false;
		}
		/// <summary>
		/// Works on a copy made by ToList. After a middle point is removed, the index steps back
		/// one so the earlier point is rechecked against its new neighbour. For A, B and C on row
		/// 0, then D on row 1 at C's date, B is removed and C stays as a corner, giving A, C, D.
		/// Paths with fewer than three points come back unchanged.
		/// </summary>
		public static System.Collections.Generic.IList<GanttChartPointF> NormalizePath(this System.Collections.Generic.IEnumerable<GanttChartPointF> path) {
			var pointList = System.Linq.Enumerable.ToList(path);
			var index = 0;
			while(index < pointList.Count - 2) {
				if(!IsCorner(pointList[index + 1], pointList[index], pointList[index + 2])) {
					pointList.RemoveAt(index + 1);
					index = Math.Max(0, index - 1);
				} else index++;
			}
			return pointList;
		}
		public static int GetNodeId(this GanttChartPointF chartPoint) {
			return RoundPosition(chartPoint.Id);
		}
		public static int GetVisibleIndex(this GanttChartPointF chartPoint) {
			return RoundPosition(chartPoint.VisibleIndex);
		}
		/// <summary>
		/// Uses floor, so any fractional position inside a row maps to that row.
		/// </summary>
		public static int RoundPosition(double position) {
			return (int)Math.Floor(position);
		}
		public static GanttChartPointF UpdateDate(this GanttChartPointF chartPoint, DateTime dateTime) {
			return new GanttChartPointF(dateTime, chartPoint.Id, chartPoint.VisibleIndex);
		}
		public static GanttChartPointF UpdatePosition(this GanttChartPointF chartPoint, float position) {
			return new GanttChartPointF(chartPoint.DateTime, position, chartPoint.VisibleIndex);
		}
		public static GanttChartPointF UpdateVisibleIndex(this GanttChartPointF chartPoint, float visibleIndex) {
			return new GanttChartPointF(chartPoint.DateTime, chartPoint.Id, visibleIndex);
		}
	}
}
