/*
 * A date filter made from a time period: whole days from the period's first to its last day
 * (EndDate is the last moment of the last day, so entries on that day pass "<= EndDate").
 */
namespace SeatingPlans
{
    using System;
    using Entities;

    public class FilterPeriodRange
    {
        public FilterPeriodRange(TimeperiodEntity filterPeriod)
        {
            FilterPeriod = filterPeriod;
            StartDate = filterPeriod.StartDate.Date;
            EndDate = filterPeriod.EndDate.Date.AddDays(1).AddTicks(-1);
        }

        public TimeperiodEntity FilterPeriod { get; }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }

        public bool Contains(DateTime date)
        {
            return date >= StartDate && date <= EndDate;
        }
    }
}
