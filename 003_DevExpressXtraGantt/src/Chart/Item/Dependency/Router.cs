/*
 * Finds an orthogonal path for a dependency with A* search over a sparse grid. RouterGrid builds
 * sorted candidate row positions (task rows plus the end's row position) and dates (task range
 * bounds plus the end date). From each point it offers moves to neighbouring dates or positions
 * that do not cut through task shapes. FindPath expands the point with the lowest F and returns
 * the path once the end is dequeued. RouteDependency passes that path through NormalizePath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Routing;
using DevExpress.XtraGantt.Utils;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	class Router : IRouter {
		public IList<GanttChartPointF> RouteDependency(RouteData data) {
			RouterGrid grid = new RouterGrid(data);
			IEnumerable<GanttChartPointF> path = FindPath(grid, data.BeginPoint, data.EndPoint);
			return path.NormalizePath();
		}
		private static IEnumerable<GanttChartPointF> FindPath(RouterGrid grid, GanttChartPointF start, GanttChartPointF end) {
			// open orders nodes by F for expansion, openSet finds an open node by position, and
			// closeSet keeps the G with which each point was closed.
			SortedDictionaryOfQueues<double, AStarNode<GanttChartPointF>> open = new SortedDictionaryOfQueues<double, AStarNode<GanttChartPointF>>(x => x.F, null);
			Dictionary<GanttChartPointF, AStarNode<GanttChartPointF>> openSet = new Dictionary<GanttChartPointF, AStarNode<GanttChartPointF>>();
			Dictionary<GanttChartPointF, double> closeSet = new Dictionary<GanttChartPointF, double>();
			AStarNode<GanttChartPointF> activeNode = new AStarNode<GanttChartPointF>(start, CalculateH(start, end));
			open.Enqueue(activeNode);
			openSet[activeNode.Position] = activeNode;
			AStarNode<GanttChartPointF> neighbor = null;
			while(openSet.Count > 0) {
				activeNode = open.DequeueMin();
				// Returning on dequeue rather than on discovery means any cheaper path found
				// earlier has already been applied.
				if(end.Equals(activeNode.Position))
					return activeNode.GetPath();
				openSet.Remove(activeNode.Position);
				closeSet[activeNode.Position] = activeNode.G;
				var neighborPoints = grid.GetNeighborPoints(activeNode.Position);
				foreach(var p in neighborPoints) {
					// Skips the step straight back to the parent point.
					if(activeNode.Parent != null && activeNode.Parent.Position.Equals(p))
						continue;
					double gscore = CalculateG(activeNode, p);
					double closeG;
					// A closed point is reopened only when it is reached more cheaply.
					if(closeSet.TryGetValue(p, out closeG)) {
						if(closeG <= gscore) continue;
						closeSet.Remove(p);
					}
					if(openSet.TryGetValue(p, out neighbor)) {
						if(neighbor.G > gscore) {
							open.Remove(neighbor);
							neighbor.UpdateParent(activeNode, gscore);
							open.Enqueue(neighbor);
						}
					} else {
						neighbor = new AStarNode<GanttChartPointF>(p, CalculateH(p, end));
						neighbor.UpdateParent(activeNode, gscore);
						open.Enqueue(neighbor);
						openSet[neighbor.Position] = neighbor;
					}
				}
			}
			// No route exists, so an empty path is returned.
			return new GanttChartPointF[0];
		}
		/// <summary>
		/// Step cost is the move's distance plus 1 when the move turns a corner, so among paths of
		/// equal length those with fewer bends win.
		/// </summary>
		private static double CalculateG(AStarNode<GanttChartPointF> current, GanttChartPointF chartPoint) {
			double d = CalculateH(chartPoint, current.Position);
			if(current.Parent != null && current.Position.IsCorner(current.Parent.Position, chartPoint)) d++;
			return current.G + d;
		}
		/// <summary>
		/// Distance is 26 per unit of visible index plus whole minutes between the dates; 2 rows
		/// and 90 minutes give 52 + 90 = 142.
		/// </summary>
		private static double CalculateH(GanttChartPointF current, GanttChartPointF target) {
			float dV = Math.Abs(target.VisibleIndex - current.VisibleIndex) * 26.0f;
			long dD = Math.Abs((target.DateTime - current.DateTime).Ticks) / TimeSpan.TicksPerMinute;
			return dV + dD;
		}
		/// <summary>
		/// Integer positions lie on a row's top edge, because drawing points add a fraction inside
		/// the row, so horizontal runs along them pass between rows.
		/// </summary>
		class RouterGrid {
			/// <summary>
			/// Task data keyed by visible index; for a duplicate index the first entry is kept.
			/// </summary>
			readonly Dictionary<int, NodeRouteData> Tasks;
			/// <summary>
			/// One-tick margin used to narrow ranges so that a date on a boundary counts as
			/// outside.
			/// </summary>
			readonly TimeSpan DateMargin = TimeSpan.FromTicks(1);
			float[] Positions;
			DateTime[] Dates;
			readonly int EndIndex;
			readonly RouteData Data;
			GanttChartPointF BeginPoint { get { return Data.BeginPoint; } }
			GanttChartPointF EndPoint { get { return Data.EndPoint; } }
			public RouterGrid(RouteData data) {
				Data = data;
				Tasks = new Dictionary<int, NodeRouteData>();
				var uniqueVisIndCollection = new HashSet<float>();
				var uniqueDateTimes = new HashSet<DateTime>();
				foreach(var t in data.Tasks) {
					if(!Tasks.ContainsKey(t.VisibleIndex))
						Tasks.Add(t.VisibleIndex, t);
					var visIndex = (float)t.VisibleIndex;
					if(!uniqueVisIndCollection.Contains(visIndex))
						uniqueVisIndCollection.Add(visIndex);
					if(t.Range.IsValid) {
						if(!uniqueDateTimes.Contains(t.Range.Start))
							uniqueDateTimes.Add(t.Range.Start);
						if(!uniqueDateTimes.Contains(t.Range.End))
							uniqueDateTimes.Add(t.Range.End);
					}
				}
				FillPositions(uniqueVisIndCollection);
				FillDates(uniqueDateTimes);
				Array.Sort(Dates);
				Array.Sort(Positions);
				// Integer row of the end point. IsVisibleIndexValid looks up its task, so that row
				// must be among Tasks.
				EndIndex = EndPoint.GetVisibleIndex();
			}
			private void FillDates(HashSet<DateTime> uniqueDateTimes) {
				int k = 0;
				var endDateTime = EndPoint.DateTime;
				// Adding the end date makes the end point's date a grid column.
				if(!uniqueDateTimes.Contains(endDateTime)) uniqueDateTimes.Add(endDateTime);
				Dates = new DateTime[uniqueDateTimes.Count];
				using(var c = uniqueDateTimes.GetEnumerator()) {
					while(c.MoveNext()) {
						Dates[k] = c.Current;
						k++;
					}
				}
			}
			private void FillPositions(HashSet<float> uniqueVisIndCollection) {
				int k = 0;
				var endVisIndex = EndPoint.VisibleIndex;
				// Adding the end's fractional position lets a vertical move land exactly on the
				// end point's level.
				if(!uniqueVisIndCollection.Contains(endVisIndex)) uniqueVisIndCollection.Add(endVisIndex);
				Positions = new float[uniqueVisIndCollection.Count];
				using(var c = uniqueVisIndCollection.GetEnumerator()) {
					while(c.MoveNext()) {
						Positions[k] = c.Current;
						k++;
					}
				}
			}
			public IEnumerable<GanttChartPointF> GetNeighborPoints(GanttChartPointF chartPoint) {
				// From the begin point the only move is horizontal, to its task range's start or
				// end depending on which side of the middle it lies. A begin row without task data
				// yields no neighbours, so no path is found.
				if(BeginPoint.Equals(chartPoint)) {
					int visInd = BeginPoint.GetVisibleIndex();
					NodeRouteData node;
					if(Tasks.TryGetValue(visInd, out node)) {
						var range = node.Range;
						DateTime date = chartPoint.DateTime <= node.Middle ? range.Start : range.End;
						yield return chartPoint.UpdateDate(date);
					}
					yield break;
				}
				// When the date is absent, ~index is the next larger date and index - 1 the
				// previous one; when it is present, index ± 1 are used. For Dates {1,3,5} and date
				// 4, the search returns ~2, which gives 5 and 3.
				int index = Array.BinarySearch(Dates, chartPoint.DateTime);
				if(index < 0) {
					index = ~index;
					if(IsDateIndexValid(index, chartPoint)) yield return chartPoint.UpdateDate(Dates[index]);
				} else if(IsDateIndexValid(index + 1, chartPoint))
					yield return chartPoint.UpdateDate(Dates[index + 1]);
				if(IsDateIndexValid(index - 1, chartPoint)) yield return chartPoint.UpdateDate(Dates[index - 1]);
				// Same scheme for row positions, so a point has at most four neighbours: next and
				// previous date, next and previous position.
				index = Array.BinarySearch(Positions, chartPoint.VisibleIndex);
				if(index < 0) {
					index = ~index;
					if(IsVisibleIndexValid(index, chartPoint))
						yield return chartPoint.UpdateVisibleIndex(Positions[index]);
				} else if(IsVisibleIndexValid(index + 1, chartPoint))
					yield return chartPoint.UpdateVisibleIndex(Positions[index + 1]);
				if(IsVisibleIndexValid(index - 1, chartPoint))
					yield return chartPoint.UpdateVisibleIndex(Positions[index - 1]);
			}
			/// <summary>
			/// A vertical move is refused only when it lands on the end row's fractional position
			/// for a side-entered end while the current date lies strictly inside the end task's
			/// range. This keeps the path from dropping into the task body.
			/// </summary>
			private bool IsVisibleIndexValid(int idx, GanttChartPointF chartPoint) {
				if(!IsIndexValid(idx, Positions)) return false;
				float visInd = Positions[idx];
				int roundedPosition = GanttChartPointExtensions.RoundPosition(visInd);
				if(roundedPosition != EndIndex || Data.IsTopBottom || Math.Abs(roundedPosition - visInd) < 0.0001)
					return true;
				return !Tasks[EndIndex].Range.Enlarge(-DateMargin).Contains(chartPoint.DateTime);
			}
			/// <summary>
			/// Horizontal moves on a row edge are always allowed. Inside a row, a move needs that
			/// row's task data and may not span the whole task range. A move ending inside the
			/// range is refused on the begin point's level when the current date lies outside the
			/// range. Otherwise such a move is refused only when it would cross the task's middle.
			/// </summary>
			private bool IsDateIndexValid(int idx, GanttChartPointF chartPoint) {
				if(!IsIndexValid(idx, Dates)) return false;
				var visInd = chartPoint.GetVisibleIndex();
				if(Math.Abs(visInd - chartPoint.VisibleIndex) < 0.0001)
					return true;
				NodeRouteData node;
				if(Tasks.TryGetValue(chartPoint.GetVisibleIndex(), out node)) {
					DateTimeRange range = node.Range;
					DateTime date = Dates[idx];
					DateTimeRange validRange = date.MakeValidRange(chartPoint.DateTime);
					if(validRange.Contains(range))
						return false;
					if(range.Contains(date)) {
						if(Math.Abs(chartPoint.VisibleIndex - BeginPoint.VisibleIndex) < 0.0001 && !range.Enlarge(-DateMargin).Contains(chartPoint.DateTime))
							return false;
						return !validRange.Contains(node.Middle);
					}
					return true;
				}
				return false;
			}
			static bool IsIndexValid(int index, Array array) {
				return index >= 0 && index < array.Length;
			}
		}
	}
}
