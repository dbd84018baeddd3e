/*
 * Holds the stack of timescale rulers for a chart view, one per TimescaleRulerCount when Init
 * runs. It gives each ruler a visible start and finish, moved out from a given date by the ruler's
 * unit and count and clamped to the chart's date range. It also picks ruler units for a zoom level
 * and exposes a combined dirty flag and a walk over every column. UpdateZoom also pushes the
 * chosen unit and count to the main time ruler options.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt {
    public class GanttTimescaleRulerCollection {
        public GanttTimescaleRulerCollection(GanttChartViewInfo viewInfo) {
            ViewInfo = viewInfo;
            List = new List<GanttTimescaleRuler>();
            AllowUpdateZoomInfo = false;
            Init();
        }
        /// <summary>
        /// Discards the existing rulers, with their params and columns, and adds fresh default
        /// ones; a count of zero leaves the list empty.
        /// </summary>
        protected internal void Init() {
            List.Clear();
            for(int i = 0; i < ViewInfo.GanttControl.TimescaleRulerCount; i++) {
                List.Add(new GanttTimescaleRuler());
            }
        }
        List<GanttTimescaleRuler> List { get; set; }
        protected internal GanttChartViewInfo ViewInfo { get; private set; }
        /// <summary>
        /// Reading returns true when any ruler is dirty and false for an empty list; writing sets
        /// every ruler to the same value.
        /// </summary>
        protected internal bool IsScaleDirty {
            get {
                for(int i = 0; i < List.Count; i++) {
                    if(List[i].IsDirty)
                        return true;
                }
                return false;
            }
            set {
                for(int i = 0; i < List.Count; i++) {
                    List[i].IsDirty = value;
                }
            }
        }
        protected internal bool AllowUpdateZoomInfo { get; set; }
        public int Count { get { return List.Count; } }
        public GanttTimescaleRuler this[int index] { get { return List[index]; } }
        /// <summary>
        /// Each ruler gets its own start computed from the same date, since units and counts can
        /// differ per ruler.
        /// </summary>
        protected internal void SetStartVisibleDate(DateTime date) {
            for(int i = 0; i < List.Count; i++){
                SetStartVisibleDateCore(List[i], date);
            }
        }
        protected internal void SetFinishVisibleDate(DateTime date) {
            for(int i = 0; i < List.Count; i++){
                SetFinishVisibleDateCore(List[i], date);
            }
        }
        /// <summary>
        /// Visits rulers by index, then each ruler's columns in order.
        /// </summary>
        protected internal void ForEachColumn(Action<GanttTimescaleColumn> action) {
            for(int rulerIndex = 0; rulerIndex < List.Count; rulerIndex++) {
                GanttTimescaleRuler ruler = List[rulerIndex];
                for(int columnIndex = 0; columnIndex < ruler.Columns.Count; columnIndex++) {
                    action(ruler.Columns[columnIndex]);
                }
            }
        }
        /// <summary>
        /// Year aligns to multiples of count measured from the chart start year. With start year Y,
        /// value year Y+7 and count 2: splitYear is Y+5 and diffYears is -5; integer division
        /// truncates -5/2 to -2, so the ruler starts at year Y+4. A count of zero throws
        /// DivideByZeroException there. HalfYear and Quarter step back a fixed 6 or 3 months and
        /// ignore count; other units step back count units, with weeks as 7 days each.
        /// </summary>
        void SetStartVisibleDateCore(GanttTimescaleRuler ruler, DateTime value) {
            DateTime result;
            int count = ruler.Count;
            GanttTimescaleUnit unit = ruler.Unit;
            switch(unit) {
                case GanttTimescaleUnit.Year:
                    int totalYears = ViewInfo.StartDate.Year;
                    int splitYear = value.Year - count;
                    int diffYears = totalYears - splitYear;
                    int rulerStartYear = totalYears - (diffYears/count)*count;
                    result = GanttDateTimeHelper.YearToDateTime(rulerStartYear);
                    break;
                case GanttTimescaleUnit.HalfYear:
                    result = GanttDateTimeHelper.AddRoundMonths(value, -6);
                    break;
                case GanttTimescaleUnit.Quarter:
                    result = GanttDateTimeHelper.AddRoundMonths(value, -3);
                    break;
                case GanttTimescaleUnit.Month:
                    result = GanttDateTimeHelper.AddRoundMonths(value, -count);
                    break;
                case GanttTimescaleUnit.Week:
                    result = GanttDateTimeHelper.AddStartRoundDays(value, ViewInfo.StartDate, -7*count);
                    break;
                case GanttTimescaleUnit.Day:
                    result = GanttDateTimeHelper.AddStartRoundDays(value, ViewInfo.StartDate, -count);
                    break;
                case GanttTimescaleUnit.Hour:
                    result = GanttDateTimeHelper.AddRoundHours(value, -count);
                    break;
                case GanttTimescaleUnit.Minute:
                    result = GanttDateTimeHelper.AddRoundMinutes(value, -count);
                    break;
                case GanttTimescaleUnit.Second:
                    result = GanttDateTimeHelper.AddRoundSeconds(value, -count);
                    break;
                case GanttTimescaleUnit.Millisecond:
                    result = GanttDateTimeHelper.AddRoundMilliseconds(value, -count);
                    break;
                default:
                    throw new NotImplementedException();
            }
            // The result is never earlier than the chart's StartDate.
            ruler.StartVisibleDate = result > ViewInfo.StartDate ? result : ViewInfo.StartDate;
        }
        /// <summary>
        /// Mirrors SetStartVisibleDateCore forward in time. For Year with start year Y, value year
        /// Y+7 and count 2: splitYear is Y+9 and diffYears is 9; 9/2 truncates to 4, so the ruler
        /// finishes at year Y+8.
        /// </summary>
        void SetFinishVisibleDateCore(GanttTimescaleRuler ruler, DateTime value) {
            DateTime result;
            int count = ruler.Count;
            GanttTimescaleUnit unit = ruler.Unit;
            switch(unit) {
                case GanttTimescaleUnit.Year:
                    int totalYears = ViewInfo.StartDate.Year;
                    int splitYear = value.Year + count;
                    int diffYears = splitYear - totalYears;
                    int rulerFinishYear = totalYears + (diffYears/count)*count;
                    result = GanttDateTimeHelper.YearToDateTime(rulerFinishYear);
                    break;
                case GanttTimescaleUnit.HalfYear:
                    result = GanttDateTimeHelper.AddRoundMonths(value, 6);
                    break;
                case GanttTimescaleUnit.Quarter:
                    result = GanttDateTimeHelper.AddRoundMonths(value, 3);
                    break;
                case GanttTimescaleUnit.Month:
                    result = GanttDateTimeHelper.AddRoundMonths(value, count);
                    break;
                case GanttTimescaleUnit.Week:
                    result = GanttDateTimeHelper.AddStartRoundDays(value, ViewInfo.StartDate, 7*count);
                    break;
                case GanttTimescaleUnit.Day:
                    result = GanttDateTimeHelper.AddStartRoundDays(value, ViewInfo.StartDate, count);
                    break;
                case GanttTimescaleUnit.Hour:
                    result = GanttDateTimeHelper.AddRoundHours(value, count);
                    break;
                case GanttTimescaleUnit.Minute:
                    result = GanttDateTimeHelper.AddRoundMinutes(value, count);
                    break;
                case GanttTimescaleUnit.Second:
                    result = GanttDateTimeHelper.AddRoundSeconds(value, count);
                    break;
                case GanttTimescaleUnit.Millisecond:
                    result = GanttDateTimeHelper.AddRoundMilliseconds(value, count);
                    break;
                default:
                    throw new NotImplementedException();
            }
            // Clamped so it never passes the chart's FinishDate.
            ruler.FinishVisibleDate = result < ViewInfo.FinishDate ? result : ViewInfo.FinishDate;
        }
        /// <summary>
        /// Caps the unit's integer value at 9 - rulerCount + 1, leaving room for the rulerCount - 1
        /// next-unit steps below the cap of 9 those helpers use. With three rulers and a unit value
        /// of 8, the capped value is 7. Index 2, 1 or 0, whichever is the last one set, gets this
        /// unit and count. Each lower index gets the next unit with count 1, and index 0 gets it
        /// through GetNextTopUnit with a cache-measured top format. Rulers past index 2 keep their
        /// params, and with zero rulers only the main time ruler is updated.
        /// </summary>
        internal void UpdateZoom(DevExpress.Utils.Drawing.GraphicsCache cache, GanttTimescaleUnit unit, int count) {
            int rulerCount = List.Count;
            var f = ViewInfo.RulerCalculator.DateTimeFormatHelper;
            GanttTimescaleUnit topUnit = (GanttTimescaleUnit)Math.Min((int)unit, 9 - rulerCount + 1);
            GanttTimescaleUnit bottomUnit = topUnit;
            if(rulerCount > 2) {
                List[2].Params = new TimescaleRulerParams(bottomUnit, count, f.GetRulerDisplayFormat(bottomUnit));
                bottomUnit = GetNextUnit(bottomUnit);
                List[1].Params = new TimescaleRulerParams(bottomUnit, 1, f.GetRulerDisplayFormat(bottomUnit));
                bottomUnit = GetNextTopUnit(bottomUnit);
                List[0].Params = new TimescaleRulerParams(bottomUnit, 1, f.GetTopRulerDisplayFormat(cache, bottomUnit));
            } else if(rulerCount > 1) {
                List[1].Params = new TimescaleRulerParams(topUnit, count, f.GetRulerDisplayFormat(topUnit));
                bottomUnit = GetNextTopUnit(bottomUnit);
                List[0].Params = new TimescaleRulerParams(bottomUnit, 1, f.GetTopRulerDisplayFormat(cache, bottomUnit));
            }else if(rulerCount > 0) {
                List[0].Params = new TimescaleRulerParams(topUnit, count, f.GetTopRulerDisplayFormat(cache, topUnit));
            }
            ViewInfo.GanttControl.OptionsMainTimeRuler.SetParams(topUnit, count);
        }
        /// <summary>
        /// Adds one to the unit's value, stopping at 9 so the last unit maps to itself, and
        /// replaces Week with Month.
        /// </summary>
        private GanttTimescaleUnit GetNextUnit(GanttTimescaleUnit unit) {
            GanttTimescaleUnit result = (GanttTimescaleUnit)Math.Min((int)unit + 1, 9);
            if(result == GanttTimescaleUnit.Week)
                return GanttTimescaleUnit.Month;
            return result;
        }
        /// <summary>
        /// Same step as GetNextUnit, but Quarter and HalfYear are also replaced by Year, so this
        /// helper never returns those two.
        /// </summary>
        private GanttTimescaleUnit GetNextTopUnit(GanttTimescaleUnit unit) {
            GanttTimescaleUnit result = (GanttTimescaleUnit)Math.Min((int)unit + 1, 9);
            if(result == GanttTimescaleUnit.Week)
                return GanttTimescaleUnit.Month;
            if(result == GanttTimescaleUnit.Quarter || result == GanttTimescaleUnit.HalfYear)
                return GanttTimescaleUnit.Year;
            return result;
        }
        /// <summary>
        /// Builds the clone with the same ViewInfo and empties the default rulers its constructor
        /// made. It then adds one fresh ruler per source ruler, copying only Count, Unit and
        /// DisplayFormat into that ruler's own params. Columns, bounds and visible dates are not
        /// copied, the clones start dirty, and AllowUpdateZoomInfo is false.
        /// </summary>
        public GanttTimescaleRulerCollection Clone() {
            GanttTimescaleRulerCollection result = new GanttTimescaleRulerCollection(ViewInfo);
            result.List.Clear();
            for(int i = 0; i < List.Count; i++) {
                GanttTimescaleRuler ruler = List[i];
                GanttTimescaleRuler rulerClone = new GanttTimescaleRuler();
                rulerClone.Count = ruler.Count;
                rulerClone.Unit = ruler.Unit;
                rulerClone.DisplayFormat = ruler.DisplayFormat;
                result.List.Add(rulerClone);
            }
            return result;
        }
    }
}
