/*
 * Builds the Gantt chart's timescale header: it picks each ruler's unit and column count from the
 * zoom, fills each ruler with date columns and labels covering the visible range, then computes
 * pixel bounds and text placement for every column. Pixel positions come from
 * GetTimescaleUnitWidth, where one minute spans ZoomFactor pixels, and the same scale converts
 * between ContentOffset and the first and last visible dates. Calculate must run
 * CreateRulersViewInfo before CalcRulersViewInfo, because bounds are computed for the columns that
 * population leaves in each ruler. Zoom in and out step through a fixed ladder of unit and count
 * pairs, bounded by the main ruler's MinUnit and MaxUnit options.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Internal.Helpers;

namespace DevExpress.XtraGantt.ViewInfo {
	public class TimescaleRulerCalculator {
		/// <summary>
		/// Gap, in pixels, kept between a wide column's label and the left and right edges of the
		/// content area when CalcColumnTextBounds slides the label into view.
		/// </summary>
		static readonly int ScrollColumnTextIndent = 10;
        /// <summary>
        /// Appended to the hour display format and then stripped from the result; see
        /// PopulateHourRuler.
        /// </summary>
        static readonly string Space = " ";
        /// <summary>
        /// Created on first use by the DateTimeFormatHelper property and kept for the life of this
        /// calculator; ResetMaskCache calls its Reset rather than replacing it.
        /// </summary>
        private GanttDateTimeFormatHelper dateTimeFormatHelper;
        /// <summary>
        /// Zoom ladder, built once by CreateZoomLevelList through the ZoomLevels property and
        /// ordered from the finest step to the coarsest.
        /// </summary>
        private GanttZoomInfo[] zoomLevels;
        public TimescaleRulerCalculator(GanttChartViewInfo viewInfo) {
			ViewInfo = viewInfo;
		}

		public GanttChartViewInfo ViewInfo { get; private set; }

        /// <summary>
        /// Creates the helper for ViewInfo on first access, so every label-width measurement in
        /// this class goes through one shared instance.
        /// </summary>
        protected internal GanttDateTimeFormatHelper DateTimeFormatHelper { get {
                if(dateTimeFormatHelper == null) {
                    dateTimeFormatHelper = new GanttDateTimeFormatHelper(ViewInfo);
                }
                return dateTimeFormatHelper;
            }
        }
        /// <summary>
        /// Forwards to the format helper's Reset; the helper is created first if it does not exist
        /// yet.
        /// </summary>
        public void ResetMaskCache() {
            DateTimeFormatHelper.Reset();
        }
		/// <summary>
		/// Columns must be created and given their dates and texts before their bounds are
		/// measured, so the two passes run in this order.
		/// </summary>
		protected internal virtual void Calculate(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
			CreateRulersViewInfo(cache, rulers);
			CalcRulersViewInfo(cache, rulers);
		}

		protected virtual void CalcRulersViewInfo(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
			CalcRulersViewInfoCore(cache, rulers);
		}

		/// <summary>
		/// Stacks the rulers from ViewInfo.Bounds.Y downward and gives each the same base height.
		/// Leftover pixels of the timescale rectangle go one at a time to the first rulers. Each
		/// column's bounds are computed before its content, because CalcColumnContent reads the
		/// VisibleHeaderBounds that CalcColumnViewInfo sets.
		/// </summary>
		protected virtual void CalcRulersViewInfoCore(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
			AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
			Size textSize = appearance.CalcDefaultTextSize(cache);
			SkinPaddingEdges padding = ViewInfo.GetHeaderSkinElement().ContentMargins;

			int rulerHeight = ViewInfo.GanttViewInfo.RC.TimeRulerHeight;
			// Pixels of the timescale rectangle that whole rulers leave uncovered. For example, a
			// height of 62 with three 20-pixel rulers leaves 2, so the rulers get 21, 21 and 20. A
			// negative value adds nothing.
			int excessHeight = ViewInfo.GanttViewInfo.GanttViewRects.TimescaleRect.Height - rulerHeight * rulers.Count;

			int rulerTop = ViewInfo.Bounds.Y;
			for (int k = 0; k < rulers.Count; k++) {
				int height = rulerHeight;
				// Each ruler gains at most one pixel, even when the leftover is larger than the
				// number of rulers.
				if (k < excessHeight)
					height++;

				GanttTimescaleRuler ruler = rulers[k];
				for (int j = 0; j < ruler.Columns.Count; j++) {
					GanttTimescaleColumn column = ruler.Columns[j];
					CalcColumnViewInfo(cache, column, rulerTop, height);
					CalcColumnContent(cache, ruler, column, appearance, padding);
				}
				// The ruler spans the full view width, and the next ruler starts directly below
				// it.
				ruler.Bounds = new Rectangle(ViewInfo.Bounds.X, rulerTop, ViewInfo.Bounds.Width, height);
				rulerTop += height;
			}
		}

		/// <summary>
		/// Suggested ruler height: the header skin element's vertical content margins plus the
		/// default text height of the ruler appearance.
		/// </summary>
		protected internal virtual int CalcTimescaleRulerBestHeight(GraphicsCache cache) {
			AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
			Size textSize = appearance.CalcDefaultTextSize(cache);
			SkinPaddingEdges padding = ViewInfo.GetHeaderSkinElement().ContentMargins;
			return padding.Height + textSize.Height;
		}

		/// <summary>
		/// Maps the column's date span to horizontal pixels through ViewInfo. Bounds run from the
		/// ruler top down the full height of ViewInfo.Bounds. VisibleHeaderBounds keeps only the
		/// visible part of the column, and only the ruler's own height.
		/// </summary>
		protected virtual void CalcColumnViewInfo(GraphicsCache cache, GanttTimescaleColumn column, int top, int height) {
			int left = (int)ViewInfo.GetLeftPosition(column.StartDate, column.FinishDate);
			int right = (int)ViewInfo.GetRightPosition(column.StartDate, column.FinishDate);
			column.Bounds = new Rectangle(left, top, right - left, ViewInfo.Bounds.Height);
			column.VisibleBounds = Rectangle.Round(ViewInfo.GetVisibleBounds(column.Bounds));
			column.VisibleHeaderBounds = new Rectangle(column.VisibleBounds.X, column.VisibleBounds.Y, column.VisibleBounds.Width, height);
			// IsWorkTime takes the result of the schedule calculator's CheckNonWorkDay for the
			// column's start and finish dates.
			column.IsWorkTime = ViewInfo.GanttControl.ScheduleCalculator.CheckNonWorkDay(column.StartDate, column.FinishDate);
		}

		/// <summary>
		/// Header content bounds are the column bounds shrunk by the skin margins and limited to
		/// the header height. A column that begins at ViewInfo.StartDate or ends at
		/// ViewInfo.FinishDate can be narrower than a full unit. Its content rect is then widened
		/// to the full nominal width, so the label is placed as it would be for a whole column.
		/// </summary>
		protected virtual void CalcColumnContent(GraphicsCache cache, GanttTimescaleRuler ruler, GanttTimescaleColumn column, AppearanceObject obj, SkinPaddingEdges margin) {
			RectangleF bounds = column.Bounds;
			RectangleF rect = new RectangleF(bounds.X + margin.Left, bounds.Y + margin.Top, bounds.Width - margin.Width, column.VisibleHeaderBounds.Height - margin.Height);

			bool isStart = column.StartDate == ViewInfo.StartDate;
			bool isFinish = column.FinishDate == ViewInfo.FinishDate;
			if(isStart || isFinish) {
				// Nominal column width in pixels is ticks per unit times the ruler's count times
				// pixels per tick. For an Hour ruler with count 1 and ZoomFactor 2 this is
				// 36000000000 × 1 × 120 / 36000000000 = 120.
				double timescaleColumnWidth = GetUnitTicks(ruler.Unit) * ruler.Count * GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / TimeSpan.TicksPerHour;
				float columnWidthDiff = (float)(timescaleColumnWidth - bounds.Width);
				if(columnWidthDiff > 0) {
					// The extra width goes before the column when the cut side is on the left: the
					// start in left-to-right layout, or the finish in right-to-left. Otherwise
					// only the width grows, to the right. With a 120-pixel nominal width and
					// 80-pixel bounds, a left-to-right start column moves 40 pixels left and
					// becomes 40 pixels wider.
					if(isStart && !ViewInfo.IsRightToLeft || isFinish && ViewInfo.IsRightToLeft) {
						rect.X -= columnWidthDiff;
					}
					rect.Width += columnWidthDiff;
				}
			}
			column.HeaderContentBounds = rect;
			// Text bounds are computed from HeaderContentBounds, so that property must be assigned
			// first.
			column.TextBounds = CalcColumnTextBounds(cache, column, obj);
		}

		/// <summary>
		/// Centers the label in the header content rect. When the column is wide relative to the
		/// view, the label is slid instead, so that it stays inside the visible content area. It is
		/// never placed outside the column's own rect.
		/// </summary>
		protected virtual RectangleF CalcColumnTextBounds(GraphicsCache cache, GanttTimescaleColumn column, AppearanceObject obj) {
			RectangleF rect = column.HeaderContentBounds;
			SizeF textSize = obj.CalcTextSizeInt(cache, column.Text, 0);

			// A zero or negative width gives an empty rect, which also keeps the ratio below from
			// dividing by zero.
			if(rect.Width <= 0)
				return RectangleF.Empty;

			RectangleF textRect = new RectangleF(rect.X + (rect.Width - textSize.Width) / 2, rect.Y + (rect.Height - textSize.Height) / 2, textSize.Width, textSize.Height);
			// Ratio of view width to column width. Above 1.5, the column is less than two thirds
			// of the view and the centered text is kept. For a 900-pixel view, a 600-pixel column
			// gives exactly 1.5 and takes the sliding path below.
			double unitOnSinglePageDiff = ViewInfo.Bounds.Width / rect.Width;
			if(unitOnSinglePageDiff > 1.5)
				return textRect;

			// Limits of the area the label may slide within, inset by ScrollColumnTextIndent from
			// each edge of ContentBounds.
			float scrollAreaLeft = ViewInfo.ContentBounds.X + ScrollColumnTextIndent;
			float scrollAreaRight = ViewInfo.ContentBounds.Right - ScrollColumnTextIndent;

			if(textRect.Right > scrollAreaRight) {
				textRect.X = scrollAreaRight - textSize.Width;
			}

			// When the label is wider than the slide area, the Min puts its right edge on the
			// area's right limit instead of the left limit.
			if(textRect.X < scrollAreaLeft) {
				textRect.X = Math.Min(scrollAreaLeft, scrollAreaRight - textSize.Width);
			}

			// The column's own rect is applied last. The label is first pulled back to the rect's
			// left edge, then to its right edge, so a label wider than the column ends up aligned
			// to the column's right edge.
			if(textRect.X < rect.X) {
				textRect.X = rect.X;
			}

			if(textRect.Right > rect.Right) {
				textRect.X = rect.Right - textRect.Width;
			}

			return textRect;
		}

		/// <summary>
		/// Pixel width of one unit is the unit's length in minutes times ZoomFactor. Minute is
		/// ZoomFactor itself, Hour is 60 times it and Day is 1440 times it. Month equals 31 Day
		/// widths, Quarter 93, HalfYear 186 and Year 366. Week has no case and reaches the throw,
		/// so GetAutoZoomFactor measures weeks in Day widths instead.
		/// </summary>
		protected internal double GetTimescaleUnitWidth(GanttTimescaleUnit unit) {
            switch(unit) {
                case GanttTimescaleUnit.Year: return 527040 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.HalfYear: return 267840 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Quarter: return 133920 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Month: return 44640 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Day: return 1440 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Hour: return 60 * ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Minute: return ViewInfo.ZoomFactor;
                case GanttTimescaleUnit.Second: return ViewInfo.ZoomFactor / 60f;
                case GanttTimescaleUnit.Millisecond: return ViewInfo.ZoomFactor / 60f / 1000f;
                default: throw new InvalidOperationException();
                }
        }
        /// <summary>
        /// Order matters here. The zoom update can change each ruler's unit and count, and the
        /// visible start and finish must be set before Populate walks each ruler from its
        /// StartVisibleDate to its FinishVisibleDate.
        /// </summary>
        protected virtual void CreateRulersViewInfo(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
            UpdateRulerZoomInfo(cache, rulers);
            rulers.SetStartVisibleDate(GetStartVisibleDate());
            rulers.SetFinishVisibleDate(GetFinishVisibleDate());
            Populate(cache, rulers);
        }

        /// <summary>
        /// Converts the right edge of the content area to a date. Pixels per tick are the hour
        /// width divided by TimeSpan.TicksPerHour. ContentOffset is negative after scrolling
        /// forward, so subtracting it adds the scrolled pixels. With ZoomFactor 1, an 1800-pixel
        /// content width and ContentOffset -120, the result is StartDate plus 32 hours.
        /// </summary>
        protected internal virtual DateTime GetFinishVisibleDate() {
            double timescaleColumnWidth = GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / TimeSpan.TicksPerHour;
            long totalTicks = (long)((ViewInfo.ContentBounds.Width - ViewInfo.ContentOffset) / timescaleColumnWidth + ViewInfo.StartDate.Ticks);
            return GanttDateTimeHelper.TicksToDateTime(totalTicks);
        }

        /// <summary>
        /// Converts the left edge of the content area to a date using the same scale. At ZoomFactor
        /// 1, a ContentOffset of -120 is 120 pixels, or two hours, after StartDate.
        /// </summary>
        protected internal virtual DateTime GetStartVisibleDate() {
            double timescaleColumnWidth = GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / TimeSpan.TicksPerHour;
            long totalTicks = (long)(-ViewInfo.ContentOffset / timescaleColumnWidth + ViewInfo.StartDate.Ticks);
            return GanttDateTimeHelper.TicksToDateTime(totalTicks);
        }

        /// <summary>
        /// Inverse of GetStartVisibleDate: stores the pixel distance from StartDate to startDate as
        /// a negative ContentOffset, then asks the chart to update. A date two hours after
        /// StartDate at ZoomFactor 1 gives -120.
        /// </summary>
        protected internal void SetStartVisibleDate(System.DateTime startDate) {
            ViewInfo.ContentOffset = -(startDate.Ticks - ViewInfo.StartDate.Ticks) * GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / TimeSpan.TicksPerHour;
            ViewInfo.GanttViewInfo.UpdateChart();
        }
        /// <summary>
        /// Fits the span between the two dates into the content width by scaling ZoomFactor, then
        /// scrolls to the start. A 10-hour span at ZoomFactor 1 is 600 pixels; with a 1200-pixel
        /// content width the coefficient is 2, so ZoomFactor doubles.
        /// </summary>
        protected internal void SetVisibleRange(System.DateTime startDate, System.DateTime finishDate) {
            long visibleSpan = finishDate.Ticks - startDate.Ticks;
            double visibleWidth = visibleSpan * GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / TimeSpan.TicksPerHour;
            double visibleWidthCoefficient = ViewInfo.ContentBounds.Width / visibleWidth;
            // ZoomFactor must change before SetStartVisibleDate, which converts startDate to an
            // offset using the new scale.
            ViewInfo.ZoomFactor *= visibleWidthCoefficient;
            SetStartVisibleDate(startDate);
        }

        /// <summary>
        /// Chooses the finest unit, working up from Millisecond, that MinUnit allows and whose
        /// label fits at the current ZoomFactor. Year is the fallback, and the result is then
        /// capped at MaxUnit. The comparisons treat the unit enum as ordered from finest to
        /// coarsest.
        /// </summary>
        private GanttTimescaleUnit GetBestZoomUnit(GraphicsCache cache) {
			GanttTimescaleUnit minUnit = ViewInfo.GanttControl.OptionsMainTimeRuler.MinUnit;
			GanttTimescaleUnit maxUnit = ViewInfo.GanttControl.OptionsMainTimeRuler.MaxUnit;
			double factor = ViewInfo.ZoomFactor;
			GanttTimescaleUnit result;
			// Each threshold comes from GetAutoZoomFactor for that unit with the count used here,
			// such as 100 milliseconds or 3 days. The current ZoomFactor must reach that
			// threshold.
			if (minUnit <= GanttTimescaleUnit.Millisecond && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Millisecond, 100))) {
				result = GanttTimescaleUnit.Millisecond;
			}
			else if (minUnit <= GanttTimescaleUnit.Second && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Second, 15))) {
				result = GanttTimescaleUnit.Second;
			}
			else if (minUnit <= GanttTimescaleUnit.Minute && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Minute, 15))) {
				result = GanttTimescaleUnit.Minute;
			}
			else if (minUnit <= GanttTimescaleUnit.Hour && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Hour, 6))) {
				result = GanttTimescaleUnit.Hour;
			}
			else if (minUnit <= GanttTimescaleUnit.Day && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Day, 3))) {
				result = GanttTimescaleUnit.Day;
			}
			else if (minUnit <= GanttTimescaleUnit.Week && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Week, 1))) {
				result = GanttTimescaleUnit.Week;
			}
			else if (minUnit <= GanttTimescaleUnit.Month && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Month, 1))) {
				result = GanttTimescaleUnit.Month;
			}
			else if (minUnit <= GanttTimescaleUnit.Quarter && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.Quarter, 1))) {
				result = GanttTimescaleUnit.Quarter;
			}
			else if (minUnit <= GanttTimescaleUnit.HalfYear && factor >= GetAutoZoomFactor(cache, new GanttZoomInfo(GanttTimescaleUnit.HalfYear, 1))) {
				result = GanttTimescaleUnit.HalfYear;
			}
			else {
				result = GanttTimescaleUnit.Year;
			}
			// A result coarser than MaxUnit is replaced by MaxUnit, even when MaxUnit's labels
			// would not fit.
			return result <= maxUnit ? result : maxUnit;
		}

		/// <summary>
		/// Runs only while the collection is marked scale-dirty. With AllowUpdateZoomInfo set, the
		/// unit comes from GetBestZoomUnit and the count is fixed or measured per unit. Otherwise
		/// the unit and count are taken from the main ruler options. Both flags are cleared
		/// afterwards, so the automatic choice happens once until they are set again. The
		/// timescale-rulers request is raised after the collection is updated.
		/// </summary>
		private void UpdateRulerZoomInfo(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
            if (!rulers.IsScaleDirty) return;
            TimescaleRulerParams rulerParams;
			if (rulers.AllowUpdateZoomInfo) {
                GanttTimescaleUnit bestUnit = GetBestZoomUnit(cache);
				if (bestUnit == GanttTimescaleUnit.Millisecond) {
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Millisecond, 100);
				}
				else if (bestUnit == GanttTimescaleUnit.Second) {
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Second, 15);
				}
				else if (bestUnit == GanttTimescaleUnit.Minute) {
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Minute, 15);
				}
				else if (bestUnit == GanttTimescaleUnit.Hour) {
                    // Hour, Day and the coarser calendar units measure how many units one labelled
                    // column must span, using the GetMinVisible helpers below.
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Hour, GetMinVisibleHoursCount(cache));
				}
				else if (bestUnit == GanttTimescaleUnit.Week) {
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Week, 1);
				}
				else if (bestUnit == GanttTimescaleUnit.Day) {
                    rulerParams = new TimescaleRulerParams(GanttTimescaleUnit.Day, GetMinVisibleDaysCount(cache));
				}
				else {
                    // Month, Quarter, HalfYear and Year all reach this branch and share the
                    // month-based count of 1, 3 or 6.
                    rulerParams = new TimescaleRulerParams(bestUnit, GetMinVisibleMonthCount(cache));
				}
			}
			else {
                rulerParams = new TimescaleRulerParams(ViewInfo.GanttControl.OptionsMainTimeRuler.Unit, ViewInfo.GanttControl.OptionsMainTimeRuler.Count);
			}

            rulers.UpdateZoom(cache, rulerParams.Unit, rulerParams.Count);
			rulers.IsScaleDirty = false;
			rulers.AllowUpdateZoomInfo = false;
            ViewInfo.RaiseRequestTimescaleRulers();
		}

        /// <summary>
        /// Returns the ZoomFactor at which one column of zoom.Count units is just wide enough for
        /// the unit's label. Each unit width is ZoomFactor times a constant, so ZoomFactor cancels
        /// out. The result is the minimum label width times the column scale factor, divided by
        /// that constant and by the count. A 40-pixel day label, column size 100 and count 3 give
        /// 40 / (1440 × 3) ≈ 0.00926.
        /// </summary>
        public double GetAutoZoomFactor(GraphicsCache cache, GanttZoomInfo zoom) {
            double factor = ViewInfo.ZoomFactor * GetColumnScaleFactor();
            switch(zoom.Unit) {
                case GanttTimescaleUnit.Millisecond:
                    return GetMillisecondUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Millisecond) / zoom.Count;
                case GanttTimescaleUnit.Second:
                    return GetSecondUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Second) / zoom.Count;
                case GanttTimescaleUnit.Minute:
                    return GetMinuteUnitMinWidth(cache, zoom.Count) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Minute) / zoom.Count;
                case GanttTimescaleUnit.Hour:
                    return GetHourUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / zoom.Count;
                case GanttTimescaleUnit.Week: // special case 
					return GetDayUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Day) / (7 * zoom.Count);
                case GanttTimescaleUnit.Day:
                    return GetDayUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Day) / zoom.Count;
                case GanttTimescaleUnit.Month:
                    return GetMonthUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Month) / zoom.Count;
                // Quarter, HalfYear and Year ignore zoom.Count and size a single unit.
                case GanttTimescaleUnit.Quarter:
                    return GetQuarterUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Quarter);
                case GanttTimescaleUnit.HalfYear:
                    return GetHalfUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.HalfYear);
                case GanttTimescaleUnit.Year:
                    return GetYearUnitMinWidth(cache) * factor / GetTimescaleUnitWidth(GanttTimescaleUnit.Year);
                default:
                    throw new InvalidOperationException();
                }
        }

        /// <summary>
        /// Minimum column width for a month label. It is the header skin's horizontal margins plus
        /// the long format width when only one ruler is shown, or plus the abbreviated width when
        /// several rulers share the header. The other unit helpers below follow the same rule,
        /// using their own short format.
        /// </summary>
        private int GetMonthUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.MonthFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.MonthFormat.GetAbbreviatedFormatWidth(cache);
        }

		private int GetDayUnitMinWidth(GraphicsCache cache) {
			int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.DayFormat.GetLongFormatWidth(cache);
			}
            return indent + DateTimeFormatHelper.DayFormat.GetFormatWidth(cache);
		}

        private int GetSecondUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.SecondFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.SecondFormat.GetFormatWidth(cache);
        }

        private int GetMillisecondUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.MillisecondFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.MillisecondFormat.GetFormatWidth(cache);
        }

        private int GetYearUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.YearFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.YearFormat.GetFormatWidth(cache);
        }

        /// <summary>
        /// With several rulers, the minute columns that make up one hour must together hold the
        /// long hour label. With an hour label of 60, margins of 10 and 15-minute columns, that
        /// share is (60 + 10) × 15 / 60 = 17 in integer arithmetic. The larger of this share and
        /// the minute label width is returned.
        /// </summary>
        private int GetMinuteUnitMinWidth(GraphicsCache cache, int increment) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.MinuteFormat.GetLongFormatWidth(cache);
            }
            int minWidth1 = indent + DateTimeFormatHelper.MinuteFormat.GetFormatWidth(cache);
            int minWidth2 = (DateTimeFormatHelper.HourFormat.GetLongFormatWidth(cache) + indent) * increment / 60; //60min = 1h
            return Math.Max(minWidth1, minWidth2);
        }

        private int GetHourUnitMinWidth(GraphicsCache cache) {
			int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
			AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
			if (ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.HourFormat.GetLongFormatWidth(cache);
			}
            return indent + DateTimeFormatHelper.HourFormat.GetFormatWidth(cache);
		}

        private int GetQuarterUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.QuarterFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.QuarterFormat.GetFormatWidth(cache);
        }

        private int GetHalfUnitMinWidth(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            if(ViewInfo.GanttControl.TimescaleRulerCount == 1) {
                return indent + DateTimeFormatHelper.HalfFormat.GetLongFormatWidth(cache);
            }
            return indent + DateTimeFormatHelper.HalfFormat.GetFormatWidth(cache);
        }

        /// <summary>
        /// Both zoom methods take the neighbouring ladder step and apply it through SetZoom,
        /// returning the ZoomFactor that SetZoom computes.
        /// </summary>
        protected internal double ZoomIn(GraphicsCache cache) {
            GanttZoomInfo zoomInfo = GetZoomIn();
            return SetZoom(cache, zoomInfo);
        }

        protected internal double ZoomOut(GraphicsCache cache) {
            GanttZoomInfo zoomInfo = GetZoomOut();
            return SetZoom(cache, zoomInfo);
        }

        /// <summary>
        /// Walks the ladder from the coarsest step down and returns the first step finer than the
        /// current option unit and count. From Day with count 3 this is Day with count 1; from Hour
        /// with count 1 it is Minute with count 15. If no finer step exists within MinUnit, the
        /// current unit and count are returned unchanged.
        /// </summary>
        private GanttZoomInfo GetZoomIn() {
            GanttControlOptionsMainTimeRuler optionsMainTimeRuler = ViewInfo.GanttControl.OptionsMainTimeRuler;
            for(int i = ZoomLevels.Length - 1; i >= 0; i--) {
                GanttZoomInfo zoom = ZoomLevels[i];
                if(zoom.Unit < optionsMainTimeRuler.MinUnit) break;
                // Steps only get finer from this point on, so reaching a step below MinUnit ends
                // the search.
                if(zoom.Unit < optionsMainTimeRuler.Unit || (zoom.Unit == optionsMainTimeRuler.Unit && zoom.Count < optionsMainTimeRuler.Count)) return zoom;
            }
            return new GanttZoomInfo(optionsMainTimeRuler.Unit, optionsMainTimeRuler.Count);
        }

        /// <summary>
        /// Mirror of GetZoomIn: walks from the finest step up and stops at the first step above
        /// MaxUnit. It returns the first step coarser than the current setting, so Day with count 3
        /// leads to Week with count 1.
        /// </summary>
        private GanttZoomInfo GetZoomOut() {
            GanttControlOptionsMainTimeRuler optionsMainTimeRuler = ViewInfo.GanttControl.OptionsMainTimeRuler;
            for(int i = 0; i < ZoomLevels.Length; i++) {
                GanttZoomInfo zoom = ZoomLevels[i];
                if(zoom.Unit > optionsMainTimeRuler.MaxUnit) break;
                if(zoom.Unit > optionsMainTimeRuler.Unit || (zoom.Unit == optionsMainTimeRuler.Unit && zoom.Count > optionsMainTimeRuler.Count)) return zoom;
            }
            return new GanttZoomInfo(optionsMainTimeRuler.Unit, optionsMainTimeRuler.Count);
        }

        private GanttZoomInfo[] ZoomLevels { get {
                if(zoomLevels == null) {
                    zoomLevels = CreateZoomLevelList();
                }
                return zoomLevels;
            }
        }
        /// <summary>
        /// Twelve steps in finest-to-coarsest order. GetZoomIn and GetZoomOut rely on this order to
        /// find neighbours and to stop at the MinUnit and MaxUnit limits.
        /// </summary>
        private GanttZoomInfo[] CreateZoomLevelList() {
            GanttZoomInfo[] zoomLevels = new GanttZoomInfo[] {
                new GanttZoomInfo(GanttTimescaleUnit.Millisecond, 100),
                new GanttZoomInfo(GanttTimescaleUnit.Second, 15),
                new GanttZoomInfo(GanttTimescaleUnit.Minute, 15),
                new GanttZoomInfo(GanttTimescaleUnit.Hour, 2),
                new GanttZoomInfo(GanttTimescaleUnit.Hour, 6),
                new GanttZoomInfo(GanttTimescaleUnit.Day, 1),
                new GanttZoomInfo(GanttTimescaleUnit.Day, 3),
                new GanttZoomInfo(GanttTimescaleUnit.Week, 1),
                new GanttZoomInfo(GanttTimescaleUnit.Month, 1),
                new GanttZoomInfo(GanttTimescaleUnit.Quarter, 1),
                new GanttZoomInfo(GanttTimescaleUnit.HalfYear, 1),
                new GanttZoomInfo(GanttTimescaleUnit.Year, 1)
            };
            return zoomLevels;
        }
        /// <summary>
        /// Applies the step's unit and count to ViewInfo.Rulers and returns the automatic zoom
        /// factor for that step. ViewInfo.ZoomFactor itself is not assigned here.
        /// </summary>
        protected internal double SetZoom(GraphicsCache cache, GanttZoomInfo zoom) {
            GanttTimescaleRulerCollection rulers = ViewInfo.Rulers;
            TimescaleRulerParams rulerParams = GetRulerParams(zoom.Unit, zoom.Count);
            rulers.UpdateZoom(cache, rulerParams.Unit, rulerParams.Count);
            return GetAutoZoomFactor(cache, zoom);
        }

        /// <summary>
        /// Pairs a unit with the ruler count it will use. Quarter and HalfYear always get a count
        /// of 1; every other unit keeps the given count.
        /// </summary>
        protected internal TimescaleRulerParams GetRulerParams(GanttTimescaleUnit unit, int count) {
            switch(unit) {
                case GanttTimescaleUnit.Year:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Year, count);
                case GanttTimescaleUnit.HalfYear:
                    return new TimescaleRulerParams(GanttTimescaleUnit.HalfYear, 1);
                case GanttTimescaleUnit.Quarter:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Quarter, 1);
                case GanttTimescaleUnit.Month:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Month, count);
                case GanttTimescaleUnit.Week:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Week, count);
                case GanttTimescaleUnit.Day:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Day, count);
                case GanttTimescaleUnit.Hour:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Hour, count);
                case GanttTimescaleUnit.Minute:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Minute, count);
                case GanttTimescaleUnit.Second:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Second, count);
                case GanttTimescaleUnit.Millisecond:
                    return new TimescaleRulerParams(GanttTimescaleUnit.Millisecond, count);
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Length of each unit in ticks, on the same day basis as GetTimescaleUnitWidth: Day is
        /// 864000000000, Week is seven days, Month 31 days and Year 366 days. CalcColumnContent
        /// multiplies this by pixels per tick to get a column's nominal width.
        /// </summary>
        private long GetUnitTicks(GanttTimescaleUnit unit) {
			switch (unit) {
				case GanttTimescaleUnit.Year:
					return 316224000000000L;
				case GanttTimescaleUnit.HalfYear:
					return 158976000000000L;
				case GanttTimescaleUnit.Quarter:
					return 79488000000000L;
				case GanttTimescaleUnit.Month:
					return 26784000000000L;
				case GanttTimescaleUnit.Week:
					return 6048000000000L;
				case GanttTimescaleUnit.Day:
					return 864000000000L;
				case GanttTimescaleUnit.Hour:
					return 36000000000L;
				case GanttTimescaleUnit.Minute:
					return 600000000L;
				case GanttTimescaleUnit.Second:
					return 10000000L;
				case GanttTimescaleUnit.Millisecond:
					return 10000L;
				default:
					throw new InvalidOperationException();
			}
		}

        /// <summary>
        /// Fills every ruler in collection order. Each ruler's columns are rebuilt separately,
        /// according to that ruler's own unit.
        /// </summary>
        public void Populate(GraphicsCache cache, GanttTimescaleRulerCollection rulers) {
            for(int i = 0; i < rulers.Count; i++) {
                PopulateCore(cache, rulers[i]);
            }
        }

        /// <summary>
        /// Dispatches on the ruler's unit. Week goes through the day logic, with seven days per
        /// counted week.
        /// </summary>
        void PopulateCore(GraphicsCache cache, GanttTimescaleRuler ruler) {
			switch(ruler.Unit) {
				case GanttTimescaleUnit.Year:
					PopulateYearRuler(ruler);
					break;
				case GanttTimescaleUnit.HalfYear:
					PopulateHalfYearRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Quarter:
					PopulateQuarterRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Month:
					PopulateMonthRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Week:
					PopulateWeekRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Day:
					PopulateDayRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Hour:
					PopulateHourRuler(cache, ruler);
					break;
				case GanttTimescaleUnit.Minute:
					PopulateMinuteRuler(ruler);
					break;
				case GanttTimescaleUnit.Second:
					PopulateSecondRuler(ruler);
					break;
				case GanttTimescaleUnit.Millisecond:
					PopulateMillisecondRuler(ruler);
					break;
				default:
					throw new InvalidOperationException();
			}
		}

        /// <summary>
        /// Chooses 1, 3 or 6 months per column. One month is enough when the long month label fits,
        /// or, with several rulers, the abbreviated one. Otherwise three months are tried against
        /// the quarter label, and 6 is the fallback. With a 44.64-pixel month column, margins of 10
        /// and a 30-pixel abbreviated label, several rulers give 1.
        /// </summary>
        private int GetMinVisibleMonthCount(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            // Column width is the month width divided by the scale factor, so a
            // TimescaleColumnSize of 200 halves the width tested and pushes toward wider columns.
            double columnWidth = GetTimescaleUnitWidth(GanttTimescaleUnit.Month) / GetColumnScaleFactor();
            int longMinWidth = DateTimeFormatHelper.MonthFormat.GetLongFormatWidth(cache);
            if(columnWidth >= longMinWidth + indent) {
                return 1;
            }
            bool isSingleRuler = ViewInfo.GanttControl.TimescaleRulerCount == 1;
            if(!isSingleRuler) {
                int abbreviatedMinWidth = DateTimeFormatHelper.MonthFormat.GetAbbreviatedFormatWidth(cache);
                if(columnWidth >= abbreviatedMinWidth + indent) {
                    return 1;
                }
            }
            int average3MonthMinWidth = isSingleRuler ? DateTimeFormatHelper.QuarterFormat.GetLongFormatWidth(cache) : DateTimeFormatHelper.QuarterFormat.GetFormatWidth(cache);
            if(columnWidth * 3 >= average3MonthMinWidth + indent) {
                return 3;
            }
            return 6;
        }

        /// <summary>
        /// TimescaleColumnSize as a fraction of 100, so a value of 150 gives 1.5.
        /// </summary>
        private double GetColumnScaleFactor() {
            return ViewInfo.GanttControl.TimescaleColumnSize / 100d;
        }

        /// <summary>
        /// Returns 1 when one day fits the day label, 3 when three days together fit it, and 7
        /// otherwise. GetDayUnitMinWidth already includes the margins. A 20-pixel day column
        /// against a 50-pixel label gives 3, since 60 ≥ 50.
        /// </summary>
        private int GetMinVisibleDaysCount(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            double columnWidth = GetTimescaleUnitWidth(GanttTimescaleUnit.Day) / GetColumnScaleFactor();
            int longMinWidth = GetDayUnitMinWidth(cache);
            if(columnWidth >= longMinWidth) {
                return 1;
            }
            int average3DayMinWidth = longMinWidth;
            if(columnWidth * 3 >= average3DayMinWidth) {
                return 3;
            }
            return 7;
        }
        /// <summary>
        /// Returns 2 when two hours together fit the label width from GetHourUnitMinWidth, and 6
        /// otherwise. A 30-pixel hour column against a 50-pixel label gives 2.
        /// </summary>
        private int GetMinVisibleHoursCount(GraphicsCache cache) {
            int indent = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
            AppearanceObject appearance = ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler;
            double columnWidth = GetTimescaleUnitWidth(GanttTimescaleUnit.Hour) / GetColumnScaleFactor();
            int longMinWidth = GetHourUnitMinWidth(cache);
            if(columnWidth * 2 >= longMinWidth) {
                return 2;
            }
            return 6;
        }
        /// <summary>
        /// Reuses existing column objects by position and appends new ones when the range needs
        /// more. Afterwards it removes any surplus, so the list holds exactly the columns produced.
        /// The last column is clipped at FinishVisibleDate. The quarter, month, day, year, hour and
        /// generic loops below repeat this pattern with their own step and text.
        /// </summary>
        void PopulateHalfYearRuler(GraphicsCache cache, GanttTimescaleRuler ruler) {
			int index = 0;
			int count = ruler.Columns.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
				// The variable hours holds the half number: months 1 to 6 give 1 and months 7 to
				// 12 give 2, so August gives (8 - 1) / 6 + 1 = 2. The long format also takes the
				// year and is used only with a single ruler.
				int hours = (date.Month - 1) / 6 + 1;
				if (ViewInfo.GanttControl.TimescaleRulerCount == 1)
					column.Text = string.Format(DateTimeFormatHelper.HalfFormat.LongFormat, hours, date.Year);
				else
					column.Text = string.Format(DateTimeFormatHelper.HalfFormat.Format, hours);

				// The next column starts where GanttDateTimeHelper.AddRoundMonths places a
				// six-month step from this date.
				finishDate = GanttDateTimeHelper.AddRoundMonths(date, 6);
				if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				// Stops the loop if a step did not move past its start, which would otherwise
				// repeat the same column forever.
				if (date == finishDate)
					break;
			}
			// The count is read again because the loop may have appended columns.
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
		}

		void PopulateQuarterRuler(GraphicsCache graph, GanttTimescaleRuler ruler) {
			int index = 0;
			int count = ruler.Columns.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
				// The variable hours holds the quarter number; May gives (5 - 1) / 3 + 1 = 2.
				int hours = (date.Month - 1) / 3 + 1;
				if (ViewInfo.GanttControl.TimescaleRulerCount == 1)
					column.Text = string.Format(DateTimeFormatHelper.QuarterFormat.LongFormat, hours, date.Year);
				else
					column.Text = string.Format(DateTimeFormatHelper.QuarterFormat.Format, hours);

				finishDate = GanttDateTimeHelper.AddRoundMonths(date, 3);
				if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				if (date == finishDate)
					break;
			}
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
		}

		void PopulateMonthRuler(GraphicsCache graph, GanttTimescaleRuler ruler) {
			int index = 0;
			int count = ruler.Columns.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
				finishDate = GanttDateTimeHelper.AddRoundMonths(date, 1);
                // Month text is the column start formatted with the ruler's DisplayFormat and
                // FormatProvider.
                column.Text = column.StartDate.ToString(ruler.DisplayFormat, ruler.FormatProvider);
                if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				if (date == finishDate)
					break;
			}
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
		}

		/// <summary>
		/// A week column is a day-ruler column spanning seven days per counted week, and it is
		/// labelled like a day.
		/// </summary>
		void PopulateWeekRuler(GraphicsCache graph, GanttTimescaleRuler ruler) {
			PopulateDayRulerCore(graph, ruler, 7 * ruler.Count);
		}

		void PopulateDayRuler(GraphicsCache graph, GanttTimescaleRuler ruler) {
			PopulateDayRulerCore(graph, ruler, ruler.Count);
		}

		/// <summary>
		/// Shared by the day and week rulers; increment is the number of days each column spans.
		/// </summary>
		void PopulateDayRulerCore(GraphicsCache graph, GanttTimescaleRuler ruler, int increment) {
			int index = 0;
			int count = ruler.Columns.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
				// An empty DisplayFormat shows only the day-of-month number.
				if (ruler.DisplayFormat == string.Empty)
					column.Text = date.Day.ToString();
				else
					column.Text = date.ToString(ruler.DisplayFormat, ruler.FormatProvider);
				
				finishDate = GanttDateTimeHelper.AddRoundDays(date, increment);
				if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				if (date == finishDate)
					break;
			}
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
		}

		/// <summary>
		/// Each year column steps forward by ruler.Count years.
		/// </summary>
		void PopulateYearRuler(GanttTimescaleRuler ruler) {
			int index = 0;
			int count = ruler.Columns.Count;
			int increment = ruler.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
                column.Text = date.ToString(ruler.DisplayFormat, ruler.FormatProvider);
                finishDate = GanttDateTimeHelper.AddRoundYears(date, increment);
				if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				if (date == finishDate)
					break;
			}
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
		}

		void PopulateHourRuler(GraphicsCache graph, GanttTimescaleRuler ruler) {
			int index = 0;
			int count = ruler.Columns.Count;
			int increment = ruler.Count;
			DateTime finishDate;
			for (DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
				GanttTimescaleColumn column;
				if (index < count)
					column = ruler.Columns[index];
				else {
					column = new GanttTimescaleColumn();
					ruler.Columns.Add(column);
				}
				column.StartDate = date;
				// In .NET, a single-character format string is read as a standard format
				// specifier. A space is appended to force a custom format, then removed from the
				// result. An empty DisplayFormat therefore gives empty text.
				string str = date.ToString(ruler.DisplayFormat + Space, ruler.FormatProvider);
				column.Text = str.Substring(0, str.Length - 1);
				finishDate = GanttDateTimeHelper.AddRoundHours(date, increment);
				if (finishDate > ruler.FinishVisibleDate)
					finishDate = ruler.FinishVisibleDate;
				column.FinishDate = finishDate;
				index++;
				if (date == finishDate)
					break;
			}
			count = ruler.Columns.Count;
			if (count > index)
				ruler.Columns.RemoveRange(index, count - index);
        }
        /// <summary>
        /// The minute, second and millisecond rulers each pass a label function and a step function
        /// to PopulateRulerCore. An empty DisplayFormat shows just the minute, second or
        /// millisecond component.
        /// </summary>
        void PopulateMinuteRuler(GanttTimescaleRuler ruler) {
            Func<DateTime, string> getText = (date => {
                if(ruler.DisplayFormat == string.Empty)
                    return date.Minute.ToString();
                return date.ToString(ruler.DisplayFormat, ruler.FormatProvider);
            });
            Func<DateTime, DateTime> getNextDate = (date => GanttDateTimeHelper.AddRoundMinutes(date, ruler.Count));
            PopulateRulerCore(ruler, getText, getNextDate);
        }

        void PopulateSecondRuler(GanttTimescaleRuler ruler) {
            Func<DateTime, string> getText = (date => {
                if(ruler.DisplayFormat == string.Empty)
                    return date.Second.ToString();
                return date.ToString(ruler.DisplayFormat, ruler.FormatProvider);
            });
            Func<DateTime, DateTime> getNextDate = (date => GanttDateTimeHelper.AddRoundSeconds(date, ruler.Count));
            PopulateRulerCore(ruler, getText, getNextDate);
        }

        void PopulateMillisecondRuler(GanttTimescaleRuler ruler) {
            Func<DateTime, string> getText = (date => {
                if(ruler.DisplayFormat == string.Empty)
                    return date.Millisecond.ToString();
                return date.ToString(ruler.DisplayFormat, ruler.FormatProvider);
            });
            Func<DateTime, DateTime> getNextDate = (date => GanttDateTimeHelper.AddRoundMilliseconds(date, ruler.Count));
            PopulateRulerCore(ruler, getText, getNextDate);
        }

        /// <summary>
        /// Generic form of the population loop. getText labels a column from its start, and
        /// getNextDate returns the next column start, which is clipped to FinishVisibleDate.
        /// </summary>
        void PopulateRulerCore(GanttTimescaleRuler ruler, Func<DateTime, string> getText, Func<DateTime, DateTime> getNextDate) {
            int index = 0;
            int count = ruler.Columns.Count;
            DateTime finishDate;
            for(DateTime date = ruler.StartVisibleDate; date < ruler.FinishVisibleDate; date = finishDate) {
                GanttTimescaleColumn column;
                if(index < count)
                    column = ruler.Columns[index];
                else {
                    column = new GanttTimescaleColumn();
                    ruler.Columns.Add(column);
                }
                column.StartDate = date;
                column.Text = getText(date);
                finishDate = getNextDate(date);
                if(finishDate > ruler.FinishVisibleDate)
                    finishDate = ruler.FinishVisibleDate;
                column.FinishDate = finishDate;
                index++;
                if(date == finishDate)
                    break;
            }
            count = ruler.Columns.Count;
            if(count > index)
                ruler.Columns.RemoveRange(index, count - index);
        }
    }
}
