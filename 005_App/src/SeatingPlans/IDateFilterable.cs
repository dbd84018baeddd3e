/*
 * Marks a type that carries a gettable and settable FilterPeriodRange date filter.
 */
namespace SeatingPlans
{
    public interface IDateFilterable
    {
        FilterPeriodRange DateFilter { get; set; }
    }
}
