using Entities;
using System;

namespace SeatingPlans
{
    /// <summary>
    /// A date filter taken from a time period: the repositories keep items whose date lies
    /// between StartDate and EndDate (both included).
    /// </summary>
    public class FilterPeriodRange
    {
        public FilterPeriodRange(TimeperiodEntity period)
        {
            FilterPeriod = period;
            StartDate = period.StartDate;
            EndDate = period.EndDate;
        }

        public TimeperiodEntity FilterPeriod { get; }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }
    }
}
