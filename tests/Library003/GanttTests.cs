/*
 * Exercises the DevExpress Gantt scheduling calculator, the dependency router, a GanttControl
 * bound to plain object lists, ribbon commands, print layout helpers and timescale rulers through
 * xUnit facts. The expected dates follow from the default work week of 8–12 and 13–17, Monday to
 * Friday, so each one can be traced hour by hour. The nested Job classes decide which columns a
 * data source exposes, and the control then picks its scheduling strategy from those columns. The
 * nested Gantt subclass exposes GanttControl members so tests can read tasks and links, edit cells
 * and report source changes. Culture is pinned and then restored wherever ruler text is compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.Ribbon;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Exceptions;
using DevExpress.XtraGantt.Scheduling;
using Xunit;

namespace Tests.Library003 {
    public class GanttTests {
        // Default week: Monday to Friday 8-12 and 13-17; Friday 4 July 2025 made a holiday.
        static ScheduleCalculator CalendarWithHoliday(out DaysExceptionRule holiday) {
            // The collection starts empty, so the one-day holiday is the only exception the
            // returned calculator sees.
            var exceptions = new ExceptionRuleCollection();
            holiday = new DaysExceptionRule { StartDate = new DateTime(2025, 7, 4), Occurrences = 1 };
            // One ExceptionDay with default settings is added, and the tests expect this to make
            // all of 4 July non-work.
            holiday.Days.Add(new ExceptionDay());
            exceptions.Add(holiday);
            return new ScheduleCalculator(new WorkWeekRule(), exceptions);
        }

        [Fact]
        public void FinishSkipsHolidayAndWeekendAndStartComesBack() {
            // The holiday rule is discarded because only the calendar matters here.
            var calculator = CalendarWithHoliday(out _);
            var start = new DateTime(2025, 7, 3, 9, 0, 0);
            // Thursday gives 7 h (9–12 and 13–17), Friday 4 July is the holiday and the weekend is
            // skipped. Monday 7 July adds 8 h for 15 in all, and the last hour runs 8–9 on
            // Tuesday, so the finish is 8 July 09:00.
            DateTime finish = calculator.CalcFinishDate(start, TimeSpan.FromHours(16)).Value;
            Assert.Equal(new DateTime(2025, 7, 8, 9, 0, 0), finish);
            // Counting the same 16 hours backwards from that finish must land on the original
            // start, so forward and backward calculation agree across both the holiday and the
            // weekend.
            Assert.Equal(start, calculator.CalcStartDate(finish, TimeSpan.FromHours(16)).Value);
        }

        [Fact]
        public void DurationCountsWorkTimeOnly() {
            var calculator = new ScheduleCalculator(new WorkWeekRule(), new ExceptionRuleCollection());
            // Monday 7 July to Monday 14 July spans five weekdays of 8 h, which is 40 h. The range
            // 10:00–14:00 loses the 12–13 break, leaving 2 h + 1 h = 3 h.
            Assert.Equal(TimeSpan.FromHours(40), calculator.CalcDuration(new DateTime(2025, 7, 7), new DateTime(2025, 7, 14)).Value);
            Assert.Equal(TimeSpan.FromHours(3), calculator.CalcDuration(new DateTime(2025, 7, 7, 10, 0, 0), new DateTime(2025, 7, 7, 14, 0, 0)).Value);
        }

        [Fact]
        public void ExceptionRuleMakesTheDayNonWork() {
            var calculator = CalendarWithHoliday(out DaysExceptionRule holiday);
            // Occurrences = 1 limits the rule to its start date, so the following Friday is not
            // included.
            Assert.True(holiday.Includes(new DateTime(2025, 7, 4)));
            Assert.False(holiday.Includes(new DateTime(2025, 7, 11)));
            Assert.True(calculator.CheckNonWorkDay(new DateTime(2025, 7, 4)));
            Assert.False(calculator.CheckNonWorkDay(new DateTime(2025, 7, 3)));
            // 12:30 falls in the gap between the two work periods, so a work day can still contain
            // non-work time.
            Assert.True(calculator.CheckNonWorkTime(new DateTime(2025, 7, 3, 12, 30, 0)));
        }

        [Fact]
        public void RouterPathConnectsThePointsWithStraightSegments() {
            TimeSpan margin = TimeSpan.FromHours(1);
            // Each task's date range is widened by the one-hour margin on both sides.
            var tasks = new List<NodeRouteData> {
                new NodeRouteData(0, new DateTimeRange(new DateTime(2025, 7, 1) - margin, new DateTime(2025, 7, 3) + margin), new DateTime(2025, 7, 2)),
                new NodeRouteData(2, new DateTimeRange(new DateTime(2025, 7, 7) - margin, new DateTime(2025, 7, 9) + margin), new DateTime(2025, 7, 8)),
            };
            var begin = new GanttChartPointF(new DateTime(2025, 7, 3), 0, 0.5f);
            var end = new GanttChartPointF(new DateTime(2025, 7, 7), 2, 2.5f);
            IList<GanttChartPointF> path = new Router().RouteDependency(new RouteData(begin, end, tasks, false));
            // The begin and end points differ in both date and index, and every segment must stay
            // on one axis, so the path needs at least one bend and therefore three or more points.
            Assert.True(path.Count >= 3);
            Assert.Equal(begin, path.First());
            Assert.Equal(end, path.Last());
            // Each consecutive pair must share either the DateTime or the VisibleIndex, with the
            // index compared within a 0.0001 tolerance. This makes every segment run along only
            // one axis.
            for(int i = 1; i < path.Count; i++)
                Assert.True(path[i - 1].DateTime == path[i].DateTime || Math.Abs(path[i - 1].VisibleIndex - path[i].VisibleIndex) < 0.0001);
        }
            [Fact]
        public void ShortWednesdayAndWeekendShapeTheWeek() {
            var week = new WorkWeekRule();
            // Add gives Wednesday the single period 9–13. The 36-hour total below shows it
            // replaces the default Wednesday hours rather than adding to them.
            week.Add(DayOfWeek.Wednesday, new WorkTime(9, 13));
            var calculator = new ScheduleCalculator(week, new ExceptionRuleCollection());
            // Monday 7 July to Saturday 12 July holds four 8-hour days plus the 4-hour Wednesday:
            // 32 + 4 = 36 h.
            Assert.Equal(TimeSpan.FromHours(36), calculator.CalcDuration(new DateTime(2025, 7, 7), new DateTime(2025, 7, 12)).Value);
            // 8:30 on Wednesday 9 July would be work time under the default week but comes before
            // the new 9:00 start.
            Assert.True(calculator.CheckNonWorkTime(new DateTime(2025, 7, 9, 8, 30, 0)));
            Assert.False(calculator.CheckNonWorkTime(new DateTime(2025, 7, 9, 9, 30, 0)));
            Assert.True(calculator.CheckNonWorkDay(new DateTime(2025, 7, 12)));
        }

        [Fact]
        public void TaskStartingInNonWorkTimeBeginsAtTheNextWorkHour() {
            var calculator = new ScheduleCalculator(new WorkWeekRule(), new ExceptionRuleCollection());
            // Saturday 5 July 10:00 is non-work, so the 8 hours begin Monday at 08:00, fill 8–12
            // and 13–17, and finish at 17:00 that day.
            Assert.Equal(new DateTime(2025, 7, 7, 17, 0, 0), calculator.CalcFinishDate(new DateTime(2025, 7, 5, 10, 0, 0), TimeSpan.FromHours(8)).Value);
            // This calendar has no holiday, so Friday 4 July is a work day, but 18:00 is after
            // hours and the single hour runs Monday 8–9.
            Assert.Equal(new DateTime(2025, 7, 7, 9, 0, 0), calculator.CalcFinishDate(new DateTime(2025, 7, 4, 18, 0, 0), TimeSpan.FromHours(1)).Value);
            // One hour before Thursday 14:00 is 13:00, because 13–14 is work time.
            Assert.Equal(new DateTime(2025, 7, 3, 13, 0, 0), calculator.CalcStartDate(new DateTime(2025, 7, 3, 14, 0, 0), TimeSpan.FromHours(1)).Value);
            // A null start yields a null finish rather than an exception.
            Assert.Null(calculator.CalcFinishDate(null, TimeSpan.FromHours(1)));
        }

        [Fact]
        public void MonthlyExceptionRecursOnTheFirstFridayForItsOccurrences() {
            // Occurrences = 3 counts matching dates from the start date, so only the first Fridays
            // of January, February and March qualify.
            var rule = new MonthlyDayOfWeekExceptionRule { StartDate = new DateTime(2025, 1, 1), DayOfWeek = DayOfWeek.Friday, WeekOfMonth = WeekOfMonth.First, Occurrences = 3 };
            DateTime[] firstFridays = { new DateTime(2025, 1, 3), new DateTime(2025, 2, 7), new DateTime(2025, 3, 7), new DateTime(2025, 4, 4) };
            // 4 April is also a first Friday but would be the fourth occurrence, so it is
            // excluded.
            Assert.Equal(new[] { true, true, true, false }, firstFridays.Select(rule.Includes).ToArray());
            // 10 January is the second Friday, which WeekOfMonth.First excludes.
            Assert.False(rule.Includes(new DateTime(2025, 1, 10)));
            var exceptions = new ExceptionRuleCollection();
            exceptions.Add(rule);
            var calculator = new ScheduleCalculator(new WorkWeekRule(), exceptions);
            Assert.True(calculator.CheckNonWorkDay(new DateTime(2025, 2, 7)));
            // Monday 3 to Saturday 8 February holds five weekdays, but Friday 7 February is the
            // exception, leaving 4 × 8 = 32 h.
            Assert.Equal(TimeSpan.FromHours(32), calculator.CalcDuration(new DateTime(2025, 2, 3), new DateTime(2025, 2, 8)).Value);
            // With WeekOfMonth.Last the rule matches the final Friday of each month: 31 January,
            // 28 February and 28 March. 24 January is a Friday but not the last one, and 25 April
            // would be a fourth occurrence.
            var lastFriday = new MonthlyDayOfWeekExceptionRule { StartDate = new DateTime(2025, 1, 1), DayOfWeek = DayOfWeek.Friday, WeekOfMonth = WeekOfMonth.Last, Occurrences = 3 };
            DateTime[] fridays = { new DateTime(2025, 1, 24), new DateTime(2025, 1, 31), new DateTime(2025, 2, 28), new DateTime(2025, 3, 28), new DateTime(2025, 4, 25) };
            Assert.Equal(new[] { false, true, true, true, false }, fridays.Select(lastFriday.Includes).ToArray());
        }

        [Fact]
        public void MonthlyExceptionUntilAnEndDateCountsOnlyTheFirstFridaysBeforeIt() {
            // From 10 Jan: the first Fridays are 7 Feb, 7 Mar and 4 Apr; May's (2 May) lies past the end date.
            var rule = new MonthlyDayOfWeekExceptionRule { StartDate = new DateTime(2025, 1, 10), DayOfWeek = DayOfWeek.Friday, WeekOfMonth = WeekOfMonth.First, EndDate = new DateTime(2025, 4, 20) };
            // No Occurrences value is given, so the expected count of 3 comes from the first
            // Fridays between the start date and the end date.
            Assert.Equal(3, rule.ActualOccurrences);
            Assert.Equal(new[] { true, true, true, false }, new[] { new DateTime(2025, 2, 7), new DateTime(2025, 3, 7), new DateTime(2025, 4, 4), new DateTime(2025, 5, 2) }.Select(rule.Includes).ToArray());
        }

        [Fact]
        public void WeeklyExceptionWithWorkTimesReplacesTheHoursEveryOtherWeek() {
            var rule = new WeeklyExceptionRule { StartDate = new DateTime(2025, 7, 1), DayOfWeek = DayOfWeek.Wednesday, Occurrences = 2, Interval = 1 };
            // On matching days the 10–12 period stands in place of the normal hours, so such a day
            // holds 2 h.
            rule.WorkTimes.Add(new WorkTime(10, 12));
            var exceptions = new ExceptionRuleCollection();
            exceptions.Add(rule);
            var calculator = new ScheduleCalculator(new WorkWeekRule(), exceptions);
            int[] wednesdays = { 2, 9, 16, 23 };
            // Each range runs from midnight to midnight around one Wednesday. 2 and 16 July are
            // expected to carry the 2-hour exception and 9 and 23 July the default 8 hours, so the
            // two occurrences fall two weeks apart.
            Assert.Equal(new[] { 2.0, 8, 2, 8 }, wednesdays.Select(d => calculator.CalcDuration(new DateTime(2025, 7, d), new DateTime(2025, 7, d + 1)).Value.TotalHours).ToArray());
            // 9:00 on 16 July is normally work time but comes before the exception's 10:00 start.
            Assert.True(calculator.CheckNonWorkTime(new DateTime(2025, 7, 16, 9, 0, 0)));
        }

        /// <summary>
        /// Base row shape for the data sources: ID keys each row, and Predecessors lists the IDs
        /// that become dependency links ending at this row.
        /// </summary>
        public class Job {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public string Name { get; set; }
            public List<int> Predecessors { get; set; } = new List<int>();
        }
        /// <summary>
        /// Each derived class exposes a different pair of scheduling columns. The later tests
        /// expect TaskDurationSchedulingStrategy for start and finish, TaskFinishSchedulingStrategy
        /// for start and duration, and TaskStartSchedulingStrategy for finish and duration.
        /// </summary>
        public class Planned : Job { public DateTime StartDate { get; set; } public DateTime FinishDate { get; set; } }
        public class ByDuration : Job { public DateTime StartDate { get; set; } public TimeSpan Duration { get; set; } }
        public class BackFromFinish : Job { public DateTime FinishDate { get; set; } public TimeSpan Duration { get; set; } }
        /// <summary>
        /// Adds a baseline start and baseline duration on top of the planned dates; they are read
        /// once ShowBaselines is on.
        /// </summary>
        public class WithBaseline : Planned { public DateTime BaselineStartDate { get; set; } public TimeSpan BaselineDuration { get; set; } }

        /// <summary>
        /// Wraps GanttControl so tests can read its tasks, dependencies and strategy, edit cells
        /// and report source changes directly.
        /// </summary>
        class Gantt : GanttControl {
            public Gantt(object dataSource) {
                // The mappings and the size are set before DataSource, so they are already in
                // place when the list is bound.
                ChartMappings.TextFieldName = "Name";
                ChartMappings.DurationFieldName = "Duration";
                ChartMappings.BaselineDurationFieldName = "BaselineDuration";
                Size = new System.Drawing.Size(800, 400);
                DataSource = dataSource;
            }
            /// <summary>
            /// Copies the tasks by index into a List so tests can use LINQ and positional access.
            /// </summary>
            public List<GanttControlTask> AllTasks => Enumerable.Range(0, Tasks.Count).Select(i => Tasks[i]).ToList();
            public int DependencyCount => Dependencies.Count;
            public string Strategy => SchedulingStrategy.GetType().Name;
            /// <summary>
            /// Each link is rendered as "start Id&gt;end Id" and the links are sorted, so the
            /// string does not depend on the order of Dependencies. Ids are node Ids, which in
            /// these tests follow list position, so job ID 1 is node 0.
            /// </summary>
            public string Links => string.Join(" ", Dependencies.Select(d => d.Start.Id + ">" + d.End.Id).OrderBy(l => l));
            /// <summary>
            /// Finds the tree node by node Id, not job ID, and sets the column through
            /// SetNodeValue. The final true is passed as given.
            /// </summary>
            public void Edit(int id, string column, object val) => SetNodeValue(Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.Id == id), column, val, true);
            /// <summary>
            /// Reports a change to one property, looked up by name on the given type, as if the
            /// bound object had announced it.
            /// </summary>
            public void SourceChanged(int id, Type type, string name) => OnSourceItemChanged(id, System.ComponentModel.TypeDescriptor.GetProperties(type)[name]);
        }

        /// <summary>
        /// Tuesday 1 July 2025 at 08:00, the start of the first work period.
        /// </summary>
        static readonly DateTime Tuesday = new DateTime(2025, 7, 1, 8, 0, 0);

        [Fact]
        public void GanttControlLoadsTasksAndDependenciesFromItsDataSource() {
            using(var gantt = new Gantt(new List<Planned> {
                new Planned { ID = 1, Name = "Plan", StartDate = Tuesday, FinishDate = Tuesday.AddDays(2).AddHours(9) },
                new Planned { ID = 2, Name = "Build", StartDate = Tuesday.AddDays(6), FinishDate = Tuesday.AddDays(8).AddHours(9), Predecessors = { 1 } },
            })) {
                Assert.Equal(2, gantt.Nodes.Count);
                Assert.Equal(new[] { "Plan", "Build" }, gantt.AllTasks.Select(t => t.Text).ToArray());
                // Build's Predecessors entry links it to Plan, giving one dependency.
                Assert.Equal(1, gantt.DependencyCount);
                Assert.Equal(nameof(TaskDurationSchedulingStrategy), gantt.Strategy);
                // Plan runs from Tuesday 08:00 to Thursday 17:00 (two days plus nine hours), which
                // is three full 8-hour work days, so 24 h.
                Assert.Equal(TimeSpan.FromHours(24), gantt.AllTasks[0].ScheduledDuration);
                Assert.True(gantt.AllTasks.All(t => t.IsReady));
            }
        }

        /// <summary>
        /// Same columns as Planned, but Predecessors is free text that the control parses into
        /// links, and Note is used only for cell edits.
        /// </summary>
        public class TextLinked { public int ID { get; set; } public DateTime StartDate { get; set; } public DateTime FinishDate { get; set; } public string Predecessors { get; set; } public string Note { get; set; } }

        [Fact]
        public void PredecessorTextSkipsSelfLinksAndUnknownKeys() {
            using(var gantt = new Gantt(new List<TextLinked> {
                new TextLinked { ID = 1, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9) },
                new TextLinked { ID = 2, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9), Predecessors = "1; 2, 99" },
                new TextLinked { ID = 3, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9), Predecessors = " ,99" },
            })) {
                Assert.Equal(3, gantt.AllTasks.Count);
                // Only the "1" in task 2's text yields a link: "2" points to the task itself and
                // "99" matches no ID. Task 3's text holds only a blank and the unknown 99. Both
                // ';' and ',' act as separators.
                Assert.Equal(1, gantt.DependencyCount);
            }
        }

        [Fact]
        public void CellEditsAndSourceChangesReachTheDataAndTheDependencies() {
            var jobs = new List<TextLinked> {
                new TextLinked { ID = 1, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9) },
                new TextLinked { ID = 2, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9), Predecessors = "1" },
                new TextLinked { ID = 3, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9) },
            };
            using(var gantt = new Gantt(jobs)) {
                // Node 1 is job ID 2. The edit writes the text back to the bound object and
                // rebuilds that task's links from jobs 1 and 3, which are nodes 0 and 2.
                gantt.Edit(1, "Predecessors", "1, 3");
                Assert.Equal("1, 3", jobs[1].Predecessors);
                Assert.Equal("0>1 2>1", gantt.Links);
                // Changing the object directly does not alter the links until SourceChanged
                // reports the property.
                jobs[1].Predecessors = "3";
                gantt.SourceChanged(1, typeof(TextLinked), "Predecessors");
                Assert.Equal("2>1", gantt.Links);
                gantt.Edit(2, "Note", "late");
                Assert.Equal("late", jobs[2].Note);
                // For job 3, "1" links node 0 and "3" would point to itself, so only 0>2 is added
                // next to the existing 2>1.
                gantt.Edit(2, "Predecessors", "1; 3");
                Assert.Equal("0>2 2>1", gantt.Links);
            }
            var planned = new List<Planned> { new Planned { ID = 1 }, new Planned { ID = 2, Predecessors = { 1 } }, new Planned { ID = 3 } };
            using(var gantt = new Gantt(planned)) {
                // For a List<int> column the new list replaces job 2's predecessor 1 with 3,
                // leaving only node 2 linked to node 1.
                gantt.Edit(1, "Predecessors", new List<int> { 3 });
                Assert.Equal("2>1", gantt.Links);
            }
        }

        [Fact]
        public void SchedulingStrategyComputesTheMissingColumnThroughTheCalendar() {
            using(var gantt = new Gantt(new List<ByDuration> { new ByDuration { ID = 1, StartDate = new DateTime(2025, 7, 3, 9, 0, 0), Duration = TimeSpan.FromHours(16) } })) {
                Assert.Equal(nameof(TaskFinishSchedulingStrategy), gantt.Strategy);
                // Thursday 3 July 09:00 plus 16 h, with no holiday: 7 h Thursday, 8 h Friday, then
                // Monday 8–9, so the finish is Monday 7 July 09:00.
                Assert.Equal(new DateTime(2025, 7, 7, 9, 0, 0), gantt.AllTasks[0].ScheduledFinishDate);
            }
            using(var gantt = new Gantt(new List<BackFromFinish> { new BackFromFinish { ID = 1, FinishDate = new DateTime(2025, 7, 7, 9, 0, 0), Duration = TimeSpan.FromHours(16) } })) {
                Assert.Equal(nameof(TaskStartSchedulingStrategy), gantt.Strategy);
                // The same 16 hours counted back from Monday 09:00 land on Thursday 09:00.
                Assert.Equal(new DateTime(2025, 7, 3, 9, 0, 0), gantt.AllTasks[0].ScheduledStartDate);
            }
            using(var gantt = new Gantt(new List<Planned> { new Planned { ID = 1, StartDate = new DateTime(2025, 7, 5, 9, 0, 0), FinishDate = new DateTime(2025, 7, 7, 11, 0, 0) } })) {
                Assert.Equal(TaskValidationResult.StartDateIsCorrect, gantt.AllTasks[0].ValidationResult);
                // The start falls on Saturday, so only Monday 8–11 is work time before the finish,
                // giving a scheduled duration of 3 h.
                Assert.Equal(TimeSpan.FromHours(3), gantt.AllTasks[0].ScheduledDuration);
            }
        }

        [Fact]
        public void BaselineStrategyFollowsTheBaselineColumns() {
            var job = new WithBaseline { ID = 1, StartDate = Tuesday, FinishDate = Tuesday.AddHours(9), BaselineStartDate = new DateTime(2025, 7, 3, 9, 0, 0), BaselineDuration = TimeSpan.FromHours(16) };
            // The control starts with a null source so ShowBaselines can be switched on before any
            // data is bound.
            using(var gantt = new Gantt(null)) {
                gantt.OptionsView.ShowBaselines = true;
                gantt.DataSource = new List<WithBaseline> { job };
                GanttControlTask task = gantt.AllTasks[0];
                Assert.True(task.BaselineIsReady);
                // The baseline starts Thursday 09:00 and runs 16 h, landing on Monday 7 July 09:00
                // as in the finish-date case.
                Assert.Equal(new DateTime(2025, 7, 7, 9, 0, 0), task.ScheduledBaselineFinishDate);
            }
        }

        [Fact]
        public void RibbonCommandsSetTheSplitterAndShowLocalizedCaptions() {
            using(var gantt = new GanttControl()) {
                // Commands are created through the control's ICommandAwareControl implementation,
                // keyed by GanttCommandId.
                var commands = (DevExpress.Utils.Commands.ICommandAwareControl<GanttCommandId>)gantt;
                var chartOnly = commands.CreateCommand(GanttCommandId.SetChartPanelVisibility);
                var state = chartOnly.CreateDefaultCommandUIState();
                chartOnly.UpdateUIState(state);
                // Before execution the chart-only state is unchecked, so the control does not
                // start with only the chart panel visible.
                Assert.False(state.Checked);
                chartOnly.ForceExecute(state);
                Assert.Equal(GanttPanelVisibility.Chart, gantt.OptionsSplitter.PanelVisibility);
                // Reading the state again after ForceExecute reports the command as checked.
                chartOnly.UpdateUIState(state);
                Assert.True(state.Checked);
                var lines = commands.CreateCommand(GanttCommandId.ShowHorzLines);
                // The same state object is refreshed for the second command before it toggles the
                // horizontal-line setting.
                lines.UpdateUIState(state);
                bool shown = gantt.OptionsView.ShowHorzLines;
                lines.ForceExecute(state);
                Assert.Equal(!shown, gantt.OptionsView.ShowHorzLines);
                Assert.Equal("Chart", chartOnly.MenuCaption);
                // The default localized string keeps {0} as the placeholder for the quarter
                // number.
                Assert.Equal("Q{0}", GanttLocalizer.GetString(GanttStringId.QuarterFormat));
            }
        }

        [Fact]
        public void PrintHelperConvertsPaperAndMarginsAndSplitsTheChartIntoPages() {
            var page = new SizeF(1056, 816);
            // The page is in pixels at 96 per inch and PaperSize uses hundredths of an inch, so
            // each side scales by 100/96: 1056 → 1100 and 816 → 850.
            PaperSize paper = GanttPrintDocumentHelper.ToPaperSize(page);
            Assert.Equal(new[] { 1100, 850 }, new[] { paper.Width, paper.Height });
            // GetNormalSize orders the sides so the shorter one becomes the width.
            Assert.Equal(new SizeF(816, 1056), GanttPrintDocumentHelper.GetNormalSize(page));
            // Margins convert the other way, from hundredths of an inch to pixels by 96/100: 50 →
            // 48 and 25 → 24.
            MarginsF margins = GanttPrintDocumentHelper.ConvertToDeviceIndependentPixel(new Margins(50, 50, 25, 25));
            Assert.Equal(new[] { 48f, 48f, 24f, 24f }, new[] { margins.Left, margins.Right, margins.Top, margins.Bottom });
            // Inverted margins shrink the page to 1056 − 48 − 48 = 960 wide and 816 − 24 − 24 =
            // 768 high, offset by the left and top margins.
            Assert.Equal(new RectangleF(48, 24, 960, 768), GanttPrintDocumentHelper.InflateRect(new RectangleF(PointF.Empty, page), margins.Invert()));
            var papers = new PrinterSettings.PaperSizeCollection(new[] { new PaperSize("A4", 827, 1169), new PaperSize("Letter", 850, 1100) });
            // Letter at 850 × 1100 is the page's converted size with the sides swapped, so it
            // matches; A4 does not.
            Assert.Equal("Letter", GanttPrintDocumentHelper.FindPaperSize(papers, page).PaperName);
            // A size that matches no paper in the collection returns null.
            Assert.Null(GanttPrintDocumentHelper.FindPaperSize(papers, new SizeF(500, 500)));
            var pages = new GanttPrintPages(page, margins, new RectangleF(0, 0, 2000, 1000));
            // The 960 × 768 printable area covers the 2000 × 1000 chart in ceil(2000/960) = 3
            // columns and ceil(1000/768) = 2 rows, which is 6 pages.
            Assert.Equal(new[] { 3, 2, 6 }, new[] { pages.Columns, pages.Rows, pages.TotalPageCount });
            // Pages run row by row, so index 4 is row 1, column 1, at (960, 768).
            Assert.Equal(new RectangleF(960, 768, 960, 768), pages.Pages[4]);
        }
            [Fact]
        public void TimescaleRulersCoarsenOnZoomOutAndUseTheDisplayFormats() {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Ruler text depends on the current culture, so the culture is set to invariant here
            // and restored in the finally block.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            try {
                using(var gantt = new Gantt(new List<Planned> { new Planned { ID = 1, StartDate = Tuesday, FinishDate = Tuesday.AddDays(29) } }) { Size = new System.Drawing.Size(900, 400) }) {
                    var units = new List<string>();
                    for(int step = 0; step < 5; step++) {
                        // The first pass records the initial scale, and each later pass zooms out
                        // one step.
                        if(step > 0) gantt.ZoomOut();
                        // The view info is recalculated so the rulers reflect the new zoom before
                        // they are read.
                        gantt.ViewInfo.CalcViewInfo();
                        var rulers = gantt.ViewInfo.ChartViewInfo.Rulers;
                        units.Add(rulers[0].Unit + "/" + rulers[1].Unit);
                        if(step == 0) Assert.Equal(new[] { "2025 July", "1" }, new[] { rulers[0].Columns[0].Text, rulers[1].Columns[0].Text });
                        // At the Month/Week step, adjacent lower-ruler columns start seven days
                        // apart.
                        if(step == 2) Assert.Equal(TimeSpan.FromDays(7), rulers[1].Columns[2].StartDate - rulers[1].Columns[1].StartDate);
                        if(step == 4) Assert.Equal(new[] { "2025", "Q2", "Q3" }, new[] { rulers[0].Columns[0].Text, rulers[1].Columns[0].Text, rulers[1].Columns[1].Text });
                    }
                    // Over the five steps the upper and lower units coarsen in turn, from
                    // Month/Day to Year/Quarter.
                    Assert.Equal(new[] { "Month/Day", "Month/Day", "Month/Week", "Year/Month", "Year/Quarter" }, units);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
