/*
 * Wraps a cell container for appointment layout and keeps a cell index range plus layout settings.
 * The range starts at 0..Count-1, or at -1..-1 when there are no cells, and every query returns an
 * empty result while either end is negative. Appointment intervals are mapped to cell indexes and
 * to fractional offsets within one cell.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Native;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;


namespace DevExpress.XtraScheduler.Internal {
	class CellContainerLayoutInfo {
		int firstCellIndex = -1;
		int lastCellIndex = -1;
		readonly SchedulerViewCellContainer cellContainer;
		readonly Rectangle cellContainerBounds;
		TimeZoneHelper timeZoneHelper;
		AppointmentSnapToCellsMode appointmentSnapToCells;
		int appointmentMinSize;
		int cellMinSize;
		CancellationToken token;
		public CellContainerLayoutInfo(SchedulerViewCellContainer cellContainer) {
			this.cellContainer = cellContainer;
			// Y is set to 0, so the bounds are relative to the container's top while keeping its
			// X, width and height.
			this.cellContainerBounds = new Rectangle(cellContainer.Bounds.X, 0, cellContainer.Bounds.Width, cellContainer.Bounds.Height);
			if (Cells.Count > 0)
				firstCellIndex = 0;
			this.lastCellIndex = Cells.Count - 1;
		}
		SchedulerViewCellBaseCollection Cells { get { return CellContainer.Cells; } }
		/// <summary>
		/// Spans from the start of the first cell in range to the end of the last one.
		/// </summary>
		internal TimeInterval Interval {
			get {
				if (Cells.Count == 0 || FirstCellIndex < 0 || LastCellIndex < 0)
					return TimeInterval.Empty;
				return new TimeInterval(Cells[FirstCellIndex].Interval.Start, Cells[LastCellIndex].Interval.End);
			}
		}
		internal Resource Resource { get { return CellContainer.Resource; } }
		internal CancellationToken Token { get { return token; } set { token = value; } }
		internal int FirstCellIndex { get { return firstCellIndex; } set { firstCellIndex = value; } }
		internal int LastCellIndex { get { return lastCellIndex; } set { lastCellIndex = value; } }
		internal Rectangle GetCellContainerBounds() {
			return this.cellContainerBounds;
		}
		internal SchedulerViewCellContainer CellContainer { get { return cellContainer; } }
		internal ResourceCategory ResourceCategory { get { return CellContainer.ResourceCategory; } }
		internal TimeZoneHelper TimeZoneHelper { get { return timeZoneHelper; } set { timeZoneHelper = value; } }
		internal AppointmentSnapToCellsMode AppointmentSnapToCells { get { return appointmentSnapToCells; } set { appointmentSnapToCells = value; } }
		internal int AppointmentMinSize { get { return appointmentMinSize; } set { appointmentMinSize = value; } }
		internal int CellMinSize { get { return cellMinSize; } set { cellMinSize = value; } }
		internal int MaxAppointmentPosition { get; set; }
		internal TimeInterval GetCellIntervalByIndex(int index) {
			if (FirstCellIndex < 0 || LastCellIndex < 0)
				return TimeInterval.Empty;
			if (index > Cells.Count - 1 || index < 0)
				return TimeInterval.Empty;
			return Cells[index].Interval;
		}
		/// <summary>
		/// The first loop stops at the first cell that ends after the interval start. If none does,
		/// it stops at LastCellIndex. The second loop extends while the next cell starts before the
		/// interval end. For example, with hourly cells 9–10, 10–11 and 11–12, the interval
		/// 9:30–11:00 gives (0, 1), because 11:00 does not pass the start of the third cell.
		/// </summary>
		internal AppointmentCellIndexes GetCellIndexes(TimeInterval interval) {
			if (Cells.Count == 0 || FirstCellIndex < 0 || LastCellIndex < 0)
				return new AppointmentCellIndexes(-1, -1);
			DateTime start = interval.Start;
			DateTime end = interval.End;
			int firstIndex = FirstCellIndex;
			for (int i = firstIndex; i <= LastCellIndex; i++) {
				firstIndex = i;
				DateTime cellEnd = Cells[firstIndex].Interval.End;
				if (start < cellEnd)
					break;
			}
			int lastIndex = firstIndex;
			for (int i = lastIndex + 1; i <= LastCellIndex; i++) {
				DateTime cellStart = Cells[i].Interval.Start;
				if (end <= cellStart)
					break;
				lastIndex = i;
			}
			return new AppointmentCellIndexes(firstIndex, lastIndex);
		}
		/// <summary>
		/// Returns the fraction of the cell's duration that dateTime lies past the cell's start,
		/// and clamps negative values to 0. For a 9–10 cell, 9:15 gives 0.25 and 10:30 gives 1.5. A
		/// zero-duration interval gives 0.
		/// </summary>
		internal double CalculateCellOffset(DateTime dateTime, int cellIndex) {
			TimeInterval interval = GetCellIntervalByIndex(cellIndex);
			long ticks = interval.Duration.Ticks;
			if (ticks == 0)
				return 0;
			double cellOffset = (double)(dateTime.Ticks - interval.Start.Ticks) / ticks;
			return Math.Max(0, cellOffset);
		}
		internal Resource GetActualResource(Appointment appointment) {
			return CellContainer.GetActualResource(appointment);
		}
	}
}
