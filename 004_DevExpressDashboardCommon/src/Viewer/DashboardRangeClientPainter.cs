/*
 * Supports a dashboard range filter. It hosts a chart that draws inside a range control, lays out
 * ruler labels, and holds the start and end values that decide whether range data is usable. It
 * also provides scales that map real values to normalized positions from 0 to 1 and back.
 * RangeFilterDataHelper reads start and end values from multidimensional data into
 * RangeClientScaleData, and RangeControlClientData adds the argument's data type and readiness to
 * that. Continuous scales (TimeSpan, decimal, double) map values linearly across the span.
 * Discrete scales split the span into a whole number of intervals and snap selections to interval
 * boundaries. Each scale's GetRuler fills the rulers list that RulerToString and IsEmpty read, so
 * GetRuler must run before them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.DashboardExport;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardCommon.Viewer {
    /// <summary>
    /// Hosts a ChartContainer so a range control can draw chart content. Diagram, series, printable
    /// and chart access go straight to the container, and update calls are counted so nesting
    /// reaches the container only once.
    /// </summary>
    public class DashboardRangeClientPainter : IDisposable, IDashboardExportChartControl, IDashboardChartControl, IDashboardChartBase, IDashboardRangeClientPainter {
        private readonly ChartContainer chartContainer = new ChartContainer();
        /// <summary>
        /// Nesting depth of BeginUpdate calls that have not yet been matched by EndUpdate.
        /// </summary>
        private int updateLockCounter;

        /// <summary>
        /// Only stored. The constructor hides the container border directly, and this value is not
        /// read here.
        /// </summary>
        bool IDashboardChartBase.BorderVisible { get; set; }

        XtraCharts.Diagram IDashboardChartBase.Diagram {
            get { return chartContainer.Diagram; }
            set { chartContainer.Diagram = value; }
        }
        /// <summary>
        /// Each read builds a new DashboardChartLegend wrapper around the same container legend.
        /// </summary>
        IDashboardChartLegend IDashboardChartControl.Legend {
            get {
                return new DashboardChartLegend(chartContainer.Legend);
            }
        }
        IList IDashboardChartBase.Series {
            get { return chartContainer.Series; }
        }
        /// <summary>
        /// Only stored. Drawing uses the bounds passed to DrawContent instead.
        /// </summary>
        Size IDashboardChartControl.Size { get; set; }
        public IPrintable Printable {
            get { return chartContainer.Printable; }
        }
        public bool SeriesPointSelectionEnabled { get; set; }
        public DevExpress.XtraCharts.Native.Chart Chart {
            get { return chartContainer.Chart; }
        }

        /// <summary>
        /// Backing delegate for the explicit interface event. Handlers are merged with
        /// Delegate.Combine and split with Delegate.Remove.
        /// </summary>
        private event EventHandler<CustomDrawSeriesPointEventArgs> CustomDrawSeriesPoint;
        event EventHandler<CustomDrawSeriesPointEventArgs> IDashboardChartBase.CustomDrawSeriesPoint {
            add {
                CustomDrawSeriesPoint = (EventHandler<CustomDrawSeriesPointEventArgs>)Delegate.Combine(CustomDrawSeriesPoint, value);
            }
            remove {
                CustomDrawSeriesPoint = (EventHandler<CustomDrawSeriesPointEventArgs>)Delegate.Remove(CustomDrawSeriesPoint, value);
            }
        }
        /// <summary>
        /// The add and remove accessors are empty, so handlers passed to these two events are
        /// discarded and never called.
        /// </summary>
        event EventHandler<CustomDrawCrosshairEventArgs> IDashboardChartControl.CustomDrawCrosshair {
            add {} remove {}
        }
        event EventHandler<AxisRangeChangedEventArgs> IDashboardChartControl.AxisRangeChanged {
            add {} remove {}
        }

        /// <summary>
        /// Relays the container's CustomDrawSeriesPoint with this painter as the sender. The null
        /// check skips the call when no handler is attached. Hiding the border and legend and
        /// zeroing all four paddings lets the plot fill the whole bounds given to DrawContent.
        /// </summary>
        public DashboardRangeClientPainter() {
            chartContainer.CustomDrawSeriesPoint += (sender, e) => {
                if(CustomDrawSeriesPoint != null)
                    CustomDrawSeriesPoint(this, e);
            };
            chartContainer.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            Chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            Chart.Padding.Bottom = 0;
            Chart.Padding.Left = 0;
            Chart.Padding.Right = 0;
            Chart.Padding.Top = 0;
        }
        
        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// Both methods do nothing. The relay attached in the constructor stays in place for the
        /// painter's lifetime.
        /// </summary>
        public void EnableCustomDrawSeriesPoint() {}

        public void DisableCustomDrawSeriesPoint() {}

        /// <summary>
        /// Only a call with disposing set to true releases the container. Dispose() always passes
        /// true.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(disposing)
                chartContainer.Dispose();
        }
        /// <summary>
        /// True while at least one BeginUpdate has not been matched by an EndUpdate.
        /// </summary>
        bool IDashboardChartBase.IsInUpdate { get { return updateLockCounter > 0; } }

        /// <summary>
        /// Only the outermost call reaches the container. For example, Begin, Begin, End, End calls
        /// chartContainer.BeginUpdate once, at the first Begin.
        /// </summary>
        void IDashboardChartBase.BeginUpdate() {
            if(updateLockCounter == 0) {
                chartContainer.BeginUpdate();
            }
            updateLockCounter++;
        }
        /// <summary>
        /// Decrements first, then calls chartContainer.EndUpdate only when the count returns to
        /// zero, so in the Begin, Begin, End, End sequence it fires at the last End.
        /// </summary>
        void IDashboardChartBase.EndUpdate() {
            updateLockCounter--;
            if(updateLockCounter == 0) {
                chartContainer.EndUpdate();
            }
        }
        void IDashboardChartBase.Invalidate() {
            chartContainer.Invalidate();
        }
        /// <summary>
        /// Renders the chart straight onto the caller's Graphics within the given rectangle.
        /// </summary>
        void IDashboardRangeClientPainter.DrawContent(Graphics graphics, Rectangle bounds) {
            Chart.DrawContent(graphics, bounds);
        }
    }

    /// <summary>
    /// View info used for export. Its calculator takes Bounds as both the bounds and the client
    /// rectangle, with horizontal orientation, a scale factor of 1 and printing turned on.
    /// </summary>
    public class DashboardExportRangeContolViewInfo : RangeContolViewInfoBase {

        public DashboardExportRangeContolViewInfo(IRangeControl rangeControl) : base(rangeControl) {
        }
        protected override RangeControlViewInfoCalc CreateCalculator() {
            return new DashboardRangeControlViewInfoCalc(Bounds, Bounds, System.Windows.Forms.Orientation.Horizontal, 1, true, LookAndFeel);
        }
    }

    /// <summary>
    /// Range control calculator that centers ruler labels between ticks for discrete scales.
    /// </summary>
    public class DashboardRangeControlViewInfoCalc : RangeControlViewInfoCalc {
        public DashboardRangeControlViewInfoCalc(Rectangle bounds, Rectangle clientRect, System.Windows.Forms.Orientation orientation, double visibleScaleFactor, bool isItPrinting, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) : base(bounds, clientRect, orientation, visibleScaleFactor, isItPrinting, lookAndFeel) {}
        public DashboardRangeControlViewInfoCalc(Rectangle bounds, Rectangle clientRect, System.Windows.Forms.Orientation orientation, double visibleScaleFactor, bool isItPrinting, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.Utils.AppearanceObject app) : base(bounds, clientRect, orientation, visibleScaleFactor, isItPrinting, lookAndFeel, app) { }

        /// <summary>
        /// The client must be a DashboardRangeControlClient, or the cast throws. For a discrete
        /// scale, every label except the last is centered between its tick and the next one, then
        /// kept inside the client width. For example, xCoor 100, next tick 180 and width 40 give
        /// 100 + (180 - 100 - 40) / 2 = 120, so the label spans 120 to 160. The last label and all
        /// continuous scales use the base layout.
        /// </summary>
        protected override Rectangle CalcLabelRect(DevExpress.Utils.Drawing.GraphicsInfoArgs info, int ruleIndex, string labelText, int xCoor, double pos, DevExpress.Utils.AppearanceObject paintAppearance, IRangeControlClient client, List<object> ruler) {
            var dashboardClient = (DashboardRangeControlClient)client;
            if(dashboardClient.IsDiscreteScale) {
                // When printing, labels are centered both ways in the paint appearance before
                // their size is measured.
                if(IsPrinting) {
                    paintAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    paintAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                }
                var size = CalcTextSize(info.Cache, labelText, paintAppearance);
                if(ruleIndex != ruler.Count - 1) {
                    int nextPos = Value2Pixel(client.GetNormalizedValue(ruler[ruleIndex + 1]));
                    int width = size.Width;
                    xCoor += (nextPos - xCoor - width) / 2;
                    // Clamps the label to the left edge first, then to the right edge. A label
                    // wider than the client area therefore ends at a negative x.
                    if(xCoor < 0)
                        xCoor = 0;
                    if(xCoor + width > ClientRect.Width)
                        xCoor = ClientRect.Width - width;
                    return new Rectangle(xCoor, RulerBounds.Y + RuleTextTopIndent, width, size.Height);
                }
            }
            return base.CalcLabelRect(info, ruleIndex, labelText, xCoor, pos, paintAppearance, client, ruler);
        }
    }
    /// <summary>
    /// Holds start and end values as objects plus the formatter used to turn values into text.
    /// IsValid needs both values to be non-null, and IsTimeSpanValues also needs both to be
    /// time-span types.
    /// </summary>
    public struct RangeClientScaleData {
        public object StartValue { get; private set; }
        public object EndValue { get; private set; }
        public IRangeFilterFormatter Formatter { get; private set; }
        public bool IsValid { get { return StartValue != null && EndValue != null; } }
        public bool IsTimeSpanValues {
            get {
                if(!IsValid)
                    return false;
                return DevExpress.DataProcessing.TypesHelper.IsTimeSpanType(StartValue.GetType()) &&
                    DevExpress.DataProcessing.TypesHelper.IsTimeSpanType(EndValue.GetType());
            }
        }
        public RangeClientScaleData(object startValue, object endValue, IRangeFilterFormatter formatter) {
            StartValue = startValue;
            EndValue = endValue;
            Formatter = formatter;
        }
        /// <summary>
        /// Sets both values to null, so the result always reports IsValid as false.
        /// </summary>
        public RangeClientScaleData(IRangeFilterFormatter formatter) : this(null, null, formatter) { }
    }

    public static class RangeFilterDataHelper { 
        /// <summary>
        /// Uses no formatter. Without data, the result holds null values.
        /// </summary>
        public static RangeClientScaleData CreateScaleData(ViewerData.MultiDimensionalData mdData) {
            return CreateScaleData(mdData, null);
        }

        /// <summary>
        /// Data type stays Unknown unless data is present, the argument has arguments and a
        /// descriptor is found for its summary member. Unknown makes the resulting
        /// RangeControlClientData invalid through CheckDataType.
        /// </summary>
        public static RangeControlClientData CreateRangeData(ViewerData.MultiDimensionalData mdData, ViewModel.RangeFilterDashboardItemViewModel viewModel, IRangeFilterFormatter formatter) {
            var vm = viewModel;
            var argumentViewModel = vm.Argument;
            var dataType = Native.DescriptorValueType.Unknown;
            if(mdData != null && argumentViewModel.HasArguments) {
                var dimensionDescriptor = mdData.GetDimensionDescriptorByID(argumentViewModel.SummaryArgumentMember);
                if(dimensionDescriptor != null) {
                    dataType = dimensionDescriptor.DataType;
                }
            }
            var scaleData = CreateScaleData(mdData, formatter);
            return new RangeControlClientData(argumentViewModel, dataType, vm.IsReady, scaleData);
        }
        static RangeClientScaleData CreateScaleData(ViewerData.MultiDimensionalData mdData, IRangeFilterFormatter formatter) {
            if(mdData != null) {
                // Elements 0 and 1 of the returned array become the start and end values.
                var startEndValues = Native.RangeFilterSelectionHelper.GetStartEndValues(mdData);
                return new RangeClientScaleData(startEndValues[0], startEndValues[1], formatter);
            }
            // Without data, only the formatter is kept, so the scale data is invalid.
            return new RangeClientScaleData(formatter);
        }
    }
    /// <summary>
    /// Combines argument view model, data type and scale data. Validity is computed once, in the
    /// constructor.
    /// </summary>
    public struct RangeControlClientData {
        readonly ViewModel.RangeFilterArgumentViewModel argumentViewModel;
        readonly Native.DescriptorValueType dataType;
        readonly RangeClientScaleData scaleData;
        readonly bool isValid;

        /// <summary>
        /// Rejects the six listed types. Every other DescriptorValueType value is accepted.
        /// </summary>
        static bool CheckDataType(Native.DescriptorValueType dataType) {
            switch(dataType) {
                case Native.DescriptorValueType.String:
                case Native.DescriptorValueType.Bool:
                case Native.DescriptorValueType.SByte:
                case Native.DescriptorValueType.Enum:
                case Native.DescriptorValueType.Object:
                case Native.DescriptorValueType.Unknown:
                    return false;
            }
            return true;
        }

        public ViewModel.RangeFilterArgumentViewModel ArgumentViewModel { get { return argumentViewModel; } }
        public RangeClientScaleData ScaleData { get { return scaleData;} }
        public Native.DescriptorValueType DataType { get { return dataType; } }
        public bool IsValid { get { return isValid; } }

        public RangeControlClientData(ViewModel.RangeFilterArgumentViewModel argumentViewModel, Native.DescriptorValueType dataType, bool isReady, 
            object startValue, object endValue, IRangeFilterFormatter formatter) :
            this(argumentViewModel, dataType, isReady, new RangeClientScaleData(startValue, endValue, formatter)) { }

        public RangeControlClientData(ViewModel.RangeFilterArgumentViewModel argumentViewModel, Native.DescriptorValueType dataType, bool isReady, RangeClientScaleData scaleData) {
            this.argumentViewModel = argumentViewModel;
            this.dataType = dataType;
            this.scaleData = scaleData;
            // All three conditions must hold. For example, a ready String argument with both
            // values present is still invalid because CheckDataType rejects String.
            this.isValid = isReady && scaleData.IsValid && CheckDataType(dataType);
        }
    }

    /// <summary>
    /// Linear scale. Positions map to values through GetRealValue, and rulers are spread about
    /// every 100 pixels.
    /// </summary>
    public abstract class ContiniousRangeClientScale<T> : RangeClientScale<T> {
        const int RulerIntervalInPixels = 100;
        /// <summary>
        /// Number of ruler intervals from the last GetRuler call. It is 0 before the first call.
        /// </summary>
        int rulersCount;
        /// <summary>
        /// Selection bounds as normalized positions. They start at 0 and 1 and change only through
        /// SetValidatedRange.
        /// </summary>
        double normalizedMin;
        readonly List<object> rulers = new List<object>();
        double normalizedMax = 1;

        protected abstract bool Validated { get; }
        protected abstract T GetRealValue(double normalizedValue);
        protected abstract double GetContiniousNormalizedValueInternal(object value);

        public override object Min { get { return GetMinValue(normalizedMin); } }
        public override object Max { get { return GetMaxValue(normalizedMax); } }
        /// <summary>
        /// Reports ruler intervals, not data points, so it depends on the width passed to the last
        /// GetRuler call.
        /// </summary>
        public override double Count { get { return rulersCount; } }
        public override bool IsDiscrete { get { return false; } }
        protected override bool IsEmpty { get { return rulers.Count == 0; } }

        protected ContiniousRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) { }

        /// <summary>
        /// If the subclass reports an unusable span, the requested range is reset to 0 to 1 and
        /// false is returned without storing it. Otherwise the range is stored exactly as
        /// requested, with no snapping, and true is returned.
        /// </summary>
        public override bool ValidateRange(NormalizedRangeInfo info) {
            if(!Validated) {
                info.Range.Minimum = 0;
                info.Range.Maximum = 1;
                return false;
            }
            SetValidatedRange(info);
            return true;
        }

        public override List<object> GetRuler(double rulerWidthInPixels) {
            rulers.Clear();
            // Pixel width divided by 100, truncated and at least 1. Width 350 gives 3 intervals,
            // and width 50 gives 1.
            rulersCount = Math.Max(1, (int)(rulerWidthInPixels / RulerIntervalInPixels));
            // The counter is a double so i / rulersCount divides as floating point. Width 350
            // yields values at 0, 1/3, 2/3 and 1, which is rulersCount + 1 entries.
            for(double i = 0; i <= rulersCount; i++)
                rulers.Add(GetValue(i / rulersCount));
            return rulers;
        }

        public override string RulerToString(int ruleIndex) {
            if(IsEmpty)
                return string.Empty;
            var value = rulers[ruleIndex];
            // Interval values built by GetValue carry the same value on both sides, so taking Left
            // recovers the plain value.
            if(UseIntervalValues)
                value = ((IntervalValue)value).Left;
            return Formatter.Format(value);
        }

        public override string ValueToString(double normalizedValue) {
            return Formatter.Format(GetRealValue(normalizedValue));
        }

        public override string MinValueToString(double normalizedMinValue) {
            return ValueToString(normalizedMinValue);
        }

        public override string MaxValueToString(double normalizedMaxValue) {
            return ValueToString(normalizedMaxValue);
        }

        public override object GetValue(double normalizedValue) {
            var value = GetRealValue(normalizedValue);
            // The interval stores its own normalized position and caption, so
            // GetNormalizedValueInternal can return that position without recomputing it.
            if(UseIntervalValues)
                 return new IntervalValue(value, value, normalizedValue, Formatter.Format(value));
            return value;
        }
    
        protected void SetValidatedRange(NormalizedRangeInfo info) {
            normalizedMin = info.Range.Minimum;
            normalizedMax = info.Range.Maximum;
        }

        protected override double GetNormalizedValueInternal(object value, bool left) {
            // Returns 0 for an unusable span, which keeps the subclass from dividing by a zero or
            // negative range.
            if(!Validated)
                return 0;
            var intervalValue = value as IntervalValue;
            if(intervalValue != null)
                return intervalValue.NormalizedValue;
            return GetContiniousNormalizedValueInternal(value);
        }

        /// <summary>
        /// Any value outside 0 to 1 is replaced based only on which bound it is: 0 for a left
        /// bound, 1 for a right bound. For example, 1.3 as a left bound becomes 0, and -0.2 as a
        /// right bound becomes 1.
        /// </summary>
        protected override double ValidateNormalizedValueBounds(double value, bool left) {
            if(value < 0 || value > 1)
                return left ? 0 : 1;
            return value;
        }

       
    }
    /// <summary>
    /// Linear scale over TimeSpan values. The span is measured in ticks and stored as a double.
    /// </summary>
    public class TimeSpanRangeClientScale : ContiniousRangeClientScale<TimeSpan> {
        readonly double range;
        protected override bool Validated { get { return range > 0; } }
        public TimeSpanRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) {
            range = EndValue.Ticks - StartValue.Ticks;
        }
        protected override TimeSpan GetRealValue(double normalizedValue) {
            // The position times the tick span is rounded to whole ticks. With a start of 1 hour
            // and an end of 3 hours, 0.25 gives 1 hour plus 30 minutes.
            return new TimeSpan(StartValue.Ticks + Convert.ToInt64(normalizedValue * range));
        }
        protected override double GetContiniousNormalizedValueInternal(object value) {
            // The value must be a boxed TimeSpan, or the cast throws.
            var timeSpanValue = (TimeSpan)value;
            return (timeSpanValue.Ticks - StartValue.Ticks) / range;
        }
    }
    /// <summary>
    /// Discrete date scale. When interval values are off, rulers are grouped by month, quarter or
    /// year depending on available width, and each grouping is built once on first use and then
    /// cached.
    /// </summary>
    public abstract class DateTimeRangeClientScale : DiscreteRangeClientScale<DateTime> {
        /// <summary>
        /// Minimum pixels per interval for the day, month and quarter groupings that GetScaleMode
        /// tests in turn.
        /// </summary>
        protected const double DayIntervalWidthInPixels = 25;
        protected const double MonthIntervalWidthInPixels = 40;
        protected const double QuarterIntervalWidthInPixels = 20;
        List<IntervalValue> monthRulers;
        List<IntervalValue> quarterRulers;
        List<IntervalValue> yearRulers;

        protected abstract DateTimeScaleMode GetScaleMode(double rulerWidthInPixels);
        /// <summary>
        /// Inclusive counts of calendar months, quarters and years touched by the span, computed in
        /// the constructor.
        /// </summary>
        protected int MonthIntervalsCount { get; set; }
        protected int QuarterIntervalsCount { get; set;}
        protected int YearIntervalsCount  { get; set; }

        IList<IntervalValue> MonthRulers {
            get {
                if(monthRulers == null) {
                    Native.FormatterBase monthFormatter = new Native.DateTimeMonthYearFormatter(Native.Helper.CurrentCulture);
                    // Moves to the first day of the next month, so a date in the middle of a month
                    // yields the start of the following month.
                    Func<DateTime, DateTime> addPeriod = date => { DateTime monthBegin = new DateTime(date.Year, date.Month, 1); return monthBegin.AddMonths(1); };
                    Func<DateTime, string> format = date => { return monthFormatter.Format(date); };
                    monthRulers = CreateIntervals(MonthIntervalsCount, format, addPeriod);
                }
                return monthRulers;
            }            
        }
        
        IList<IntervalValue> QuarterRulers {
            get {
                if(quarterRulers == null) {
                    Native.FormatterBase quarterFormatter = new Native.DateTimeQuarterYearFormatter(Native.Helper.CurrentCulture);
                    Func<DateTime, DateTime> addPeriod = date => {
                        // Counts the months to the next quarter start. Month 1 gives (11 % 3) + 1
                        // = 3, month 2 gives 2 and month 3 gives 1, so all three land on month 4.
                        int monthsCountToNextQuarter = (12 - date.Month) % 3 + 1;
                        return new DateTime(date.Year, date.Month, 1).AddMonths(monthsCountToNextQuarter); 
                    };
                    Func<DateTime, string> format = date => { return quarterFormatter.Format(date); };
                    quarterRulers = CreateIntervals(QuarterIntervalsCount, format, addPeriod);
                }
                return quarterRulers;
            }
        }

        IList<IntervalValue> YearRulers {
            get {
                if(yearRulers == null) {
                    Native.FormatterBase yearFormatter = new Native.DateTimeYearFormatter(Native.Helper.CurrentCulture, YearFormat.Full);
                    Func<DateTime, DateTime> addPeriod = date => { DateTime yearBegin = new DateTime(date.Year, 1, 1); return yearBegin.AddYears(1); };
                    // This formatter receives the year number rather than the date.
                    Func<DateTime, string> format = date => { return yearFormatter.Format(date.Year); };
                    yearRulers = CreateIntervals(YearIntervalsCount, format, addPeriod);
                }
                return yearRulers;
            }
        }

        protected DateTimeRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) {
            // The + 1 makes each count inclusive, so a span within a single month still gives one
            // month interval.
            MonthIntervalsCount = GetMonthsDifference(StartValue, EndValue) + 1;
            QuarterIntervalsCount = GetQuartersDifference(StartValue, EndValue) + 1;
            YearIntervalsCount = EndValue.Year - StartValue.Year + 1;
        }

        /// <summary>
        /// Only clamps from above. Dates later than EndValue become EndValue, and earlier dates
        /// pass through unchanged.
        /// </summary>
        protected DateTime ValidateDate(DateTime value) { 
            if(DateTime.Compare(value, EndValue) <= 0)
                return value;
            return EndValue;
        }

        protected override IList<IntervalValue> CreateRulers(double rulerWidthInPixels) {
            // With interval values on, or when the mode is None, no case returns, so the base
            // per-index rulers are used.
            if(!UseIntervalValues) {
                switch(GetScaleMode(rulerWidthInPixels)) {
                    case DateTimeScaleMode.Month:
                        return MonthRulers;

                    case DateTimeScaleMode.Quarter:
                        return QuarterRulers;

                    case DateTimeScaleMode.Year:
                        return YearRulers;
                }
            }
            return base.CreateRulers(rulerWidthInPixels);
        }

        protected int GetMonthsDifference(DateTime startDate, DateTime endDate) {
            // Counts month boundaries and ignores days. November of one year to February of the
            // next gives (Y+1)*12 + 2 - (Y*12 + 11) = 3.
            return (endDate.Year * 12 + endDate.Month) - (startDate.Year * 12 + startDate.Month);
        }

        protected int GetQuartersDifference(DateTime startDate, DateTime endDate) {
            var firstQuarter = RoundToQuarter(startDate);
            var lastQuarter = RoundToQuarter(endDate);

            // Both dates are moved to the start of their quarter, so the month difference is
            // always a multiple of three.
            return GetMonthsDifference(firstQuarter, lastQuarter) / 3;
        }
        DateTime RoundToQuarter(DateTime date) {
            // Month 5: 5 / 3 = 1, and the remainder 2 raises it to 2, so the result is month 4.
            // Month 6: 6 / 3 = 2 with no remainder, which also gives month 4. Month 1 gives 1.
            int quarter = date.Month / 3;
            if(date.Month % 3 > 0)
                quarter++;
            return new DateTime(date.Year, quarter * 3 - 2, 1);
        }

        /// <summary>
        /// Builds intervalsCount + 1 entries. The first is StartValue at position 0. Then come
        /// intervalsCount - 1 period starts, each capped at EndValue, with the previous boundary as
        /// its left side. The last is EndValue at position 1. A span from mid month 1 to mid month
        /// 3 gives the start, the first of month 2, the first of month 3 and the end.
        /// </summary>
        List<IntervalValue> CreateIntervals(int intervalsCount, Func<DateTime, string> format, Func<DateTime, DateTime> addPeriod) {
            var startDate = StartValue;
            var prevDate = StartValue;
            var rulers = new List<IntervalValue>();
            rulers.Add(new IntervalValue(StartValue, StartValue, 0, format(startDate)));
            for(int i = 0; i < intervalsCount - 1; i++) {
                prevDate = startDate;
                var rightBound = addPeriod(startDate);
                startDate = DateTime.Compare(rightBound , EndValue) > 0 ? EndValue : rightBound;
                rulers.Add(new IntervalValue(startDate, prevDate, GetNormalizedMinValue(startDate), format(startDate)));
            }
            rulers.Add(new IntervalValue(EndValue, EndValue, 1, format(EndValue)));
            return rulers;
        }
    }

    /// <summary>
    /// Day-based date scale. Each day from start to end is one interval.
    /// </summary>
    public class DayMonthYearRangeClientScale : DateTimeRangeClientScale {
        readonly int DayIntervalsCount;

        protected override double IntervalsCount { get { return DayIntervalsCount; } }

        public DayMonthYearRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) {
            DayIntervalsCount = GetDaysDifference(StartValue, EndValue) + 1;
        }

        /// <summary>
        /// Picks the finest grouping that still fits its minimum width. For 600 pixels over 90 days
        /// touching 4 months, 600 / 90 is about 6.7, which is below 25, and 600 / 4 = 150 is at
        /// least 40, so Month is chosen. For ten years, months give about 5 pixels and quarters
        /// about 15, so Year is chosen.
        /// </summary>
        protected override DateTimeScaleMode GetScaleMode(double rulerWidthInPixels) {
            if(rulerWidthInPixels / DayIntervalsCount >= DayIntervalWidthInPixels)
                return DateTimeScaleMode.None;
            if(rulerWidthInPixels / MonthIntervalsCount >= MonthIntervalWidthInPixels)
                return DateTimeScaleMode.Month;
            if(rulerWidthInPixels / QuarterIntervalsCount >= QuarterIntervalWidthInPixels)
                return DateTimeScaleMode.Quarter;
            return DateTimeScaleMode.Year;
        }
        
        protected override DateTime GetValue(int index) {
            // Adds whole days to StartValue and clamps the result so it never passes EndValue.
            return ValidateDate(StartValue.AddDays(index));
        }

        protected override int GetValueIndex(DateTime value) {
            return GetDaysDifference(StartValue, value);
        }

        int GetDaysDifference(DateTime startDate, DateTime endDate) {
            // TimeSpan.Days keeps whole days only, so 18:00 on one day to 06:00 the next counts as
            // 0.
            return (endDate - startDate).Days;
        }
    }
    /// <summary>
    /// Linear scale over decimal values. The span is held as a double.
    /// </summary>
    public class DecimalRangeClientScale : ContiniousRangeClientScale<decimal> {
        readonly double range;

        protected override bool Validated { get { return range > 0; } }

        public DecimalRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) {
            range = Convert.ToDouble(EndValue - StartValue);
        }

        protected override double GetContiniousNormalizedValueInternal(object value) {
            decimal decimalValue = Convert.ToDecimal(value);
            return Convert.ToDouble(decimalValue - StartValue) / range;
        }

        protected override decimal GetRealValue(double normalizedValue) {
            // The offset passes through double before being converted back to decimal, so it
            // carries double precision.
            return StartValue + Convert.ToDecimal(normalizedValue * range);
        }
    }
    /// <summary>
    /// Scale where position equals interval index divided by IntervalsCount. The rulers list keeps
    /// the last CreateRulers result, and GetValueBase and ValidateNormalizedValueBounds read it.
    /// </summary>
    public abstract class DiscreteRangeClientScale<T> : RangeClientScale<T> {
        readonly List<IntervalValue> rulers = new List<IntervalValue>();
        /// <summary>
        /// Current selection bounds. ValidateRange snaps them to interval boundaries.
        /// </summary>
        double normalizedMin, normalizedMax = 1;

        protected abstract double IntervalsCount { get; }
        protected abstract T GetValue(int index);
        protected abstract int GetValueIndex(T value);

        public override object Min { get { return GetMinValue(normalizedMin); } }
        public override object Max { get { return GetMaxValue(normalizedMax); } }

        public override double Count { get { return IntervalsCount; } }
        public override bool IsDiscrete { get { return true; } }
        protected override bool IsEmpty { get { return rulers.Count == 0; } }

        protected DiscreteRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) { }
        /// <summary>
        /// Stores the lower bound only. A null min leaves it as it is.
        /// </summary>
        public override void Initialize(object min, object max) {
            if(min != null)
                normalizedMin = GetNormalizedMinValue(ConvertTo(min));
        }
        protected override double GetNormalizedValueInternal(object value, bool left) {
            var intervalValue = value as IntervalValue;
            if(intervalValue != null)
                return intervalValue.NormalizedValue;
            // A right bound counts the whole interval of its value. With 10 intervals, day 3 gives
            // 0.3 as a left bound and 0.4 as a right bound.
            return GetValueIndex(ConvertTo(value), left) / IntervalsCount;
        }

        /// <summary>
        /// With interval values on, this indexes into rulers, so GetRuler must have filled that
        /// list. With 10 intervals, 0.37 picks entry 3 as a left bound and the rounded entry 4 as a
        /// right bound. A left bound equal to the current maximum steps back one entry so it stays
        /// below the right bound.
        /// </summary>
        object GetValueBase(double normalizedValue, bool left) {
            if(UseIntervalValues) {
                int index = -1;
                if(normalizedValue == 0)
                    index = 0;
                else if(normalizedValue == 1)
                    index = (int)IntervalsCount;
                else {
                    var range = normalizedValue * IntervalsCount;
                    if(left) {
                        index = (int)range;
                        if(normalizedValue == normalizedMax && index != 0)
                            index--;
                    }
                    else
                        index = Convert.ToInt32(range);
                }
                return rulers[index];
            }
            int ind = GetValueIndex(normalizedValue, left);
            return GetValue(ind);
        }
        public override object GetValue(double normalizedValue) {
            // A position counts as a left bound only when it exactly equals the stored minimum.
            return GetValueBase(normalizedValue, IsLeftNormalizedValue(normalizedValue));
        }
        public override object GetMinValue(double normalizedMinValue) {
            return GetValueBase(normalizedMinValue, true);
        }
        public override object GetMaxValue(double normalizedMaxValue) {
            return GetValueBase(normalizedMaxValue, false);
        }
        public override string MinValueToString(double normalizedMinValue) {
            return Formatter.Format(GetMinValue(normalizedMinValue));
        }

        public override string MaxValueToString(double normalizedMaxValue) {
            return Formatter.Format(GetMaxValue(normalizedMaxValue));
        }

        public override string ValueToString(double normalizedValue) {
            int ind = GetValueIndex(normalizedValue, IsLeftNormalizedValue(normalizedValue));
            return Formatter.Format(GetValue(ind));
        }
        /// <summary>
        /// Snaps a requested range to whole intervals, at least one interval wide. It returns false
        /// when there are no rulers or the request matches the stored bounds. With 10 intervals,
        /// 0.42 to 0.58 rounds to indices 4 and 6, giving 0.4 to 0.6. Convert.ToInt32 rounds ties
        /// to even.
        /// </summary>
        public override bool ValidateRange(NormalizedRangeInfo info) {
            if(IsEmpty)
                return false;
            var normalizedRange = info.Range;
            if(normalizedRange.Minimum == normalizedMin && normalizedRange.Maximum == normalizedMax)
                return false;
            var changedBound = info.ChangedBound;
            var normalizedMinIndex = normalizedRange.Minimum * IntervalsCount;
            int minIndex, maxIndex;
            if(normalizedRange.Minimum == normalizedRange.Maximum) {
                // A collapsed range moved as a whole truncates, while other moves round. For
                // example, 0.43 with Both gives index 4 and then widens to 0.4 to 0.5.
                minIndex = changedBound == ChangedBoundType.Both ? (int)normalizedMinIndex : Convert.ToInt32(normalizedMinIndex);
                maxIndex = minIndex;
            }
            else {
                // When one end equals its stored value, the other end is treated as the moved one,
                // so widening pushes the moved end away. With stored bounds 0.3 to 0.6, a request
                // of 0.58 to 0.6 rounds to 6 and 6, then the minimum drops to 5, giving 0.5 to
                // 0.6.
                if(normalizedRange.Maximum == normalizedMax)
                    changedBound = ChangedBoundType.Minimum;
                else if(normalizedRange.Minimum == normalizedMin)
                    changedBound = ChangedBoundType.Maximum;

                minIndex = Convert.ToInt32(normalizedMinIndex);
                maxIndex = Convert.ToInt32(normalizedRange.Maximum * IntervalsCount);
            }
            if(minIndex == maxIndex) {
                switch(changedBound) {
                    case ChangedBoundType.Minimum:
                        minIndex--;
                        break;

                    case ChangedBoundType.Maximum:
                        maxIndex++;
                        break;

                    default:
                        // A collapsed range at the far end (index equal to IntervalsCount) steps
                        // back so the one-interval range ends at 1.
                        if(minIndex == IntervalsCount)
                            minIndex--;
                        maxIndex = minIndex + 1;
                        break;
                }
            }
            bool hasChanges = false;
            var newMin = minIndex / IntervalsCount;
            if(normalizedMin != newMin) {
                normalizedMin = newMin;
                hasChanges = true;
            }
            var newMax = maxIndex / IntervalsCount;
            if(normalizedMax != newMax) {
                normalizedMax = newMax;
                hasChanges = true;
            }
            // The snapped bounds are assigned to the Range read from info.
            normalizedRange.Minimum = normalizedMin;
            normalizedRange.Maximum = normalizedMax;
            // With interval values on, the result is true even when the bounds did not change.
            return UseIntervalValues ? true : hasChanges;
        }

        public override string RulerToString(int ruleIndex) {
            // The final entry marks EndValue and gets no caption, which matches CalcLabelRect
            // laying out the last label separately.
            if(IsEmpty || ruleIndex == rulers.Count - 1)
                return string.Empty;
            return rulers[ruleIndex].Caption;
        }

        /// <summary>
        /// Copies each rule into both the cache and a new list, so changes the caller makes to the
        /// returned list do not touch the cache.
        /// </summary>
        public override List<object> GetRuler(double rulerWidthInPixels) {
            rulers.Clear();
            var result = new List<object>();
            foreach(var rule in CreateRulers(rulerWidthInPixels)) {
                rulers.Add(rule);
                result.Add(rule);
            }
            return result;
        }
        /// <summary>
        /// A left bound that is negative or at or past the last ruler's position becomes 0. A right
        /// bound above 1 or at or before the first ruler's position becomes 1. With no rulers,
        /// values pass through unchanged.
        /// </summary>
        protected override double ValidateNormalizedValueBounds(double value, bool left) {
            if(rulers.Count > 0) {
                if(left) {
                    if(value < 0 || value >= rulers.Last().NormalizedValue)
                        return 0;
                }
                else if(value > 1 || value <= rulers[0].NormalizedValue)
                    return 1;
            }
            return value;
        }

        /// <summary>
        /// Builds IntervalsCount + 1 entries at positions i / IntervalsCount. Each entry's left
        /// side is the previous entry's value. The final entry is EndValue at position 1, captioned
        /// with the last computed value.
        /// </summary>
        protected virtual IList<IntervalValue> CreateRulers(double rulerWidthInPixels) {
            IList<IntervalValue> rulers = new List<IntervalValue>();
            T leftValue = StartValue;
            T rightValue = StartValue;
            for(int i = 0; i < IntervalsCount; i++) {
                leftValue = rightValue;
                rightValue = GetValue(i);
                rulers.Add(new IntervalValue(rightValue, leftValue, i / IntervalsCount, Formatter.Format(rightValue)));
            }
            rulers.Add(new IntervalValue(EndValue, rightValue, 1, Formatter.Format(rightValue)));
            return rulers;
        }

        /// <summary>
        /// Rounds the position to an index. A right bound then steps back one so it names the last
        /// included interval. With 10 intervals, 0.6 as a right bound gives 5, and 1 gives 9.
        /// </summary>
        int GetValueIndex(double normalizedValue, bool left) {
            int index = -1;
            if(normalizedValue == 0)
                index = 0;
            else if(normalizedValue == 1)
                index = (int)IntervalsCount;
            else
                index = Convert.ToInt32(normalizedValue * IntervalsCount);
            if(!left && index != 0)
                index--;
            return index;
        }
        int GetValueIndex(T value, bool left) {
            int index = GetValueIndex(value);
            // The reverse of the index step-back above: a right bound points one past its value's
            // index.
            if(!left)
                index++;
            return index;
        }
        bool IsLeftNormalizedValue(double normalizedValue) {
            return normalizedMin == normalizedValue;
        }
    }

    /// <summary>
    /// Linear scale over doubles. With a start of 10 and an end of 50, position 0.25 gives 20, and
    /// value 30 gives position 0.5.
    /// </summary>
    public class DoubleRangeClientScale : ContiniousRangeClientScale<double> {
        readonly double range;
        protected override bool Validated { get { return range > 0; } }

        public DoubleRangeClientScale(RangeClientScaleData scaleData) : base(scaleData) {
            range = EndValue - StartValue;
        }

        protected override double GetContiniousNormalizedValueInternal(object value) {
            double doubleValue = Convert.ToDouble(value);
            return (doubleValue - StartValue) / range;
        }
        
        protected override double GetRealValue(double normalizedValue) {
            return StartValue + normalizedValue * range;
        }
    }

}
