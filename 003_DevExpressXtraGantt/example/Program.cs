// Short example of the XtraGantt part: builds a work calendar and asks the schedule calculator about
// a task, routes one finish-to-start dependency, and does the print page and margin arithmetic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Exceptions;
using DevExpress.XtraGantt.Scheduling;

namespace Example {
    static class Program {
        /// <summary>
        /// Runs the three demos in order and always returns 0.
        /// </summary>
        static int Main() {
            Calendar();
            Routing();
            Printing();
            return 0;
        }

        static void Calendar() {
            // Default work week: Monday to Friday 8-12 and 13-17, Saturday and Sunday off.
            var week = new WorkWeekRule();
            // Wednesdays are short: 9-13 only.
            week.Add(DayOfWeek.Wednesday, new WorkTime(9, 13));
            // Friday 4 July 2025 is a holiday: one exception day without work times.
            var exceptions = new ExceptionRuleCollection();
            var holiday = new DaysExceptionRule { StartDate = new DateTime(2025, 7, 4), Occurrences = 1 };
            holiday.Days.Add(new ExceptionDay());
            exceptions.Add(holiday);
            // The calculator combines the weekly rule with the exceptions, and every query below
            // goes through it.
            var calculator = new ScheduleCalculator(week, exceptions);

            // By the rules above, Thursday from 9:00 has 7 work hours left (9-12 and 13-17).
            // Friday is the holiday and the weekend is off, so 8 hours on Monday bring the total
            // to 15, and the last hour should end at 9:00 on Tuesday.
            var start = new DateTime(2025, 7, 3, 9, 0, 0);
            var duration = TimeSpan.FromHours(16);
            // The calculator results are nullable, and .Value is read directly.
            DateTime finish = calculator.CalcFinishDate(start, duration).Value;
            Console.WriteLine("Task starts {0:ddd yyyy-MM-dd HH:mm}, lasts {1} work hours", start, duration.TotalHours);
            Console.WriteLine("  finish:                  {0:ddd yyyy-MM-dd HH:mm}", finish);
            // Going back the same 16 work hours from the finish should land on the start again.
            Console.WriteLine("  start back from finish:  {0:ddd yyyy-MM-dd HH:mm}", calculator.CalcStartDate(finish, duration).Value);
            Console.WriteLine("  work time start..finish: {0} h", calculator.CalcDuration(start, finish).Value.TotalHours);
            // Monday to Friday at 8 hours each, except for a 4-hour Wednesday, gives 36 hours by
            // the stated rules. The end is the Saturday at midnight, so Friday is counted whole.
            Console.WriteLine("  work time Mon 7 to Fri 11 July: {0} h (Wednesday short)",
                calculator.CalcDuration(new DateTime(2025, 7, 7), new DateTime(2025, 7, 12)).Value.TotalHours);
            // Thursday is a work day, Friday is the holiday, Saturday is a weekend day and Monday
            // is a work day again.
            foreach(var day in new[] { new DateTime(2025, 7, 3), new DateTime(2025, 7, 4), new DateTime(2025, 7, 5), new DateTime(2025, 7, 7) })
                Console.WriteLine("  {0:ddd yyyy-MM-dd} non-work day: {1}", day, calculator.CheckNonWorkDay(day));
            // 12:30 falls in the lunch gap between 12 and 13, and 14:00 falls inside afternoon
            // work time.
            Console.WriteLine("  Thu 12:30 non-work time: {0}, Thu 14:00: {1}",
                calculator.CheckNonWorkTime(new DateTime(2025, 7, 3, 12, 30, 0)), calculator.CheckNonWorkTime(new DateTime(2025, 7, 3, 14, 0, 0)));
        }

        static void Routing() {
            // Task A on row 0 (1-3 July) precedes task B on row 2 (7-9 July).
            // Ranges are widened by an hour on each side, as the dependency router widens them by the line offset.
            TimeSpan margin = TimeSpan.FromHours(1);
            DateTime aStart = new DateTime(2025, 7, 1), aFinish = new DateTime(2025, 7, 3), bStart = new DateTime(2025, 7, 7), bFinish = new DateTime(2025, 7, 9);
            var tasks = new List<NodeRouteData> {
                new NodeRouteData(0, new DateTimeRange(aStart - margin, aFinish + margin), new DateTime(2025, 7, 2)),
                new NodeRouteData(2, new DateTimeRange(bStart - margin, bFinish + margin), new DateTime(2025, 7, 8)),
            };
            var begin = new GanttChartPointF(aFinish, 0, 0.5f);
            var end = new GanttChartPointF(bStart, 2, 2.5f);
            IList<GanttChartPointF> path = new Router().RouteDependency(new RouteData(begin, end, tasks, false));
            Console.WriteLine("Dependency A (row 0, finish {0:MM-dd}) -> B (row 2, start {1:MM-dd}) routed through {2} points:", aFinish, bStart, path.Count);
            foreach(var p in path)
                Console.WriteLine("  row {0,4:0.0}  {1:yyyy-MM-dd HH:mm}", p.VisibleIndex, p.DateTime);
        }

        static void Printing() {
            // Page sizes in device-independent pixels (96 per inch) against paper in hundredths of an inch.
            var page = new SizeF(1056, 816);
            PaperSize paper = GanttPrintDocumentHelper.ToPaperSize(page);
            Console.WriteLine("Page {0} x {1} DIP -> paper {2} x {3} hundredths of an inch ({4})", page.Width, page.Height, paper.Width, paper.Height, paper.PaperName);
            // Since 1056 exceeds 816, the page is wider than it is tall.
            SizeF portrait = GanttPrintDocumentHelper.GetNormalSize(page);
            Console.WriteLine("  portrait form {0} x {1}, page is horizontal: {2}", portrait.Width, portrait.Height, GanttPrintDocumentHelper.IsHorizontal(page));
            // At 96 per inch, 50 hundredths is half an inch or 48 DIP, and 25 hundredths is 24
            // DIP.
            MarginsF margins = GanttPrintDocumentHelper.ConvertToDeviceIndependentPixel(new Margins(50, 50, 25, 25));
            Console.WriteLine("  margins left/right/top/bottom 50/50/25/25 hundredths -> {0}/{1}/{2}/{3} DIP", margins.Left, margins.Right, margins.Top, margins.Bottom);
            // With margins of 48/48/24/24 taken off the page, the printable area is 960 by 768
            // starting at (48, 24).
            RectangleF printable = GanttPrintDocumentHelper.InflateRect(new RectangleF(PointF.Empty, page), margins.Invert());
            Console.WriteLine("  printable area {0} x {1} at ({2}, {3})", printable.Width, printable.Height, printable.X, printable.Y);
            // Letter at 850 by 1100 hundredths is the page size turned upright, while A4 matches
            // neither orientation.
            var papers = new PrinterSettings.PaperSizeCollection(new[] { new PaperSize("A4", 827, 1169), new PaperSize("Letter", 850, 1100) });
            PaperSize found = GanttPrintDocumentHelper.FindPaperSize(papers, page);
            Console.WriteLine("  paper for the page (either orientation): {0}", found?.PaperName ?? "none");
        }
    }
}
