/*
 * The built-in date filters offered after the user's own time periods: today, this week, this
 * month, the last 30 days, this school year and its two halves (the school year runs from
 * 1 August to 31 July). They carry negative ids so that they never match a stored period.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using Entities;

    public class TimePeriodCatalog
    {
        public IEnumerable<TimeperiodEntity> RangeList()
        {
            DateTime today = DateTime.Today;
            int offset = ((int)today.DayOfWeek + 6) % 7;
            DateTime weekStart = today.AddDays(-offset);
            DateTime monthStart = new DateTime(today.Year, today.Month, 1);
            DateTime yearStart = new DateTime(today.Month >= 8 ? today.Year : today.Year - 1, 8, 1);
            DateTime secondHalfStart = new DateTime(yearStart.Year + 1, 2, 1);
            yield return create(-1, "Heute", today, today);
            yield return create(-2, "Diese Woche", weekStart, weekStart.AddDays(6));
            yield return create(-3, "Dieser Monat", monthStart, monthStart.AddMonths(1).AddDays(-1));
            yield return create(-4, "Letzte 30 Tage", today.AddDays(-29), today);
            yield return create(-5, "Dieses Schuljahr", yearStart, yearStart.AddYears(1).AddDays(-1));
            yield return create(-6, "1. Halbjahr", yearStart, secondHalfStart.AddDays(-1));
            yield return create(-7, "2. Halbjahr", secondHalfStart, yearStart.AddYears(1).AddDays(-1));
        }

        private static TimeperiodEntity create(int id, string name, DateTime start, DateTime end)
        {
            return new TimeperiodEntity
            {
                Id = id,
                Name = name,
                StartDate = start,
                EndDate = end,
                Remark = start.ToShortDateString() + " - " + end.ToShortDateString()
            };
        }
    }
}
