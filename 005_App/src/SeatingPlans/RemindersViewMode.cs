/*
 * Declares RemindersViewMode, an enum with the two members Value0 and Value1.
 */
namespace SeatingPlans
{
    public enum RemindersViewMode
    {
        Value0,
        Value1
    }
}
