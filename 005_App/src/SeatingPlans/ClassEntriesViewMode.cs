/*
 * A two-member view-mode choice: Value0 is 0 and also the default, Value1 is 1.
 */
namespace SeatingPlans
{
    public enum ClassEntriesViewMode
    {
        Value0,
        Value1
    }
}
