/*
 * A timescale ruler row that owns its columns, visible date range, dirty flag and format provider.
 * It keeps unit, count and display format in a TimescaleRulerParams object, so assigning Params
 * swaps all three at once, as zooming does. A new ruler starts dirty, with a one-day unit and an
 * empty format.
 */
using System;
using DevExpress.XtraGantt.Internal.Helpers;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGantt {
    public class GanttTimescaleRuler {
        public GanttTimescaleRuler() {
            Columns = new List<GanttTimescaleColumn>();
            IsDirty = true;
            Params = new TimescaleRulerParams();
            UpdateFormatProvider();
        }
        /// <summary>
        /// Uses the thread's CurrentCulture when PreferredDateTimeCulture is Default and
        /// CurrentUICulture otherwise. Both are read from the calling thread at call time, so the
        /// provider goes stale until this is called again.
        /// </summary>
        protected internal void UpdateFormatProvider() {
            if (DevExpress.XtraEditors.WindowsFormsSettings.PreferredDateTimeCulture == DevExpress.XtraEditors.DateTimeCulture.Default) {
                this.FormatProvider = System.Threading.Thread.CurrentThread.CurrentCulture;
            }
            else {
                this.FormatProvider = System.Threading.Thread.CurrentThread.CurrentUICulture;
            }
        }
        protected internal Rectangle Bounds { get; set; }
        protected internal List<GanttTimescaleColumn> Columns { get; private set; }
        protected internal DateTime StartVisibleDate { get; internal set; }
        protected internal DateTime FinishVisibleDate { get; internal set; }
        protected internal bool IsDirty { get; set; }
        /// <summary>
        /// These three forward to Params, so they change whatever Params object is currently
        /// assigned.
        /// </summary>
        public string DisplayFormat { get { return Params.DisplayFormat; } set { Params.DisplayFormat = value; } }
        public GanttTimescaleUnit Unit { get { return Params.Unit; } set { Params.Unit = value; } }
        public int Count { get { return Params.Count; } set { Params.Count = value; } }
        public IFormatProvider FormatProvider { get; private set; } //CultureInfo
        internal TimescaleRulerParams Params { get; set; }
    }
    public class TimescaleRulerParams {
        public TimescaleRulerParams() : this(GanttTimescaleUnit.Day, 1, string.Empty) { }
        public TimescaleRulerParams(GanttTimescaleUnit unit, int count) : this(unit, count, string.Empty) {}
        public TimescaleRulerParams(GanttTimescaleUnit unit, int count, string format) {
            Unit = unit;
            Count = count;
            DisplayFormat = format;
        }
        public string DisplayFormat { get; set; }
        public GanttTimescaleUnit Unit { get; set; }
        public int Count { get; set; }
    }
}
