using System;
using System.Collections.Generic;
using System.Linq;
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
            var exceptions = new ExceptionRuleCollection();
            holiday = new DaysExceptionRule { StartDate = new DateTime(2025, 7, 4), Occurrences = 1 };
            holiday.Days.Add(new ExceptionDay());
            exceptions.Add(holiday);
            return new ScheduleCalculator(new WorkWeekRule(), exceptions);
        }

        [Fact]
        public void FinishSkipsHolidayAndWeekendAndStartComesBack() {
            var calculator = CalendarWithHoliday(out _);
            var start = new DateTime(2025, 7, 3, 9, 0, 0);
            DateTime finish = calculator.CalcFinishDate(start, TimeSpan.FromHours(16)).Value;
            Assert.Equal(new DateTime(2025, 7, 8, 9, 0, 0), finish);
            Assert.Equal(start, calculator.CalcStartDate(finish, TimeSpan.FromHours(16)).Value);
        }

        [Fact]
        public void DurationCountsWorkTimeOnly() {
            var calculator = new ScheduleCalculator(new WorkWeekRule(), new ExceptionRuleCollection());
            Assert.Equal(TimeSpan.FromHours(40), calculator.CalcDuration(new DateTime(2025, 7, 7), new DateTime(2025, 7, 14)).Value);
            Assert.Equal(TimeSpan.FromHours(3), calculator.CalcDuration(new DateTime(2025, 7, 7, 10, 0, 0), new DateTime(2025, 7, 7, 14, 0, 0)).Value);
        }

        [Fact]
        public void ExceptionRuleMakesTheDayNonWork() {
            var calculator = CalendarWithHoliday(out DaysExceptionRule holiday);
            Assert.True(holiday.Includes(new DateTime(2025, 7, 4)));
            Assert.False(holiday.Includes(new DateTime(2025, 7, 11)));
            Assert.True(calculator.CheckNonWorkDay(new DateTime(2025, 7, 4)));
            Assert.False(calculator.CheckNonWorkDay(new DateTime(2025, 7, 3)));
            Assert.True(calculator.CheckNonWorkTime(new DateTime(2025, 7, 3, 12, 30, 0)));
        }

        [Fact]
        public void RouterPathConnectsThePointsWithStraightSegments() {
            TimeSpan margin = TimeSpan.FromHours(1);
            var tasks = new List<NodeRouteData> {
                new NodeRouteData(0, new DateTimeRange(new DateTime(2025, 7, 1) - margin, new DateTime(2025, 7, 3) + margin), new DateTime(2025, 7, 2)),
                new NodeRouteData(2, new DateTimeRange(new DateTime(2025, 7, 7) - margin, new DateTime(2025, 7, 9) + margin), new DateTime(2025, 7, 8)),
            };
            var begin = new GanttChartPointF(new DateTime(2025, 7, 3), 0, 0.5f);
            var end = new GanttChartPointF(new DateTime(2025, 7, 7), 2, 2.5f);
            IList<GanttChartPointF> path = new Router().RouteDependency(new RouteData(begin, end, tasks, false));
            Assert.True(path.Count >= 3);
            Assert.Equal(begin, path.First());
            Assert.Equal(end, path.Last());
            for(int i = 1; i < path.Count; i++)
                Assert.True(path[i - 1].DateTime == path[i].DateTime || Math.Abs(path[i - 1].VisibleIndex - path[i].VisibleIndex) < 0.0001);
        }
    }
}
