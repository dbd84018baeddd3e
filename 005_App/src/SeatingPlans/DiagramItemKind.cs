/*
 * Five item kinds numbered 0 to 4, with Value0 the default, held by DiagramItemProps.Entrytype.
 */
namespace SeatingPlans
{
    public enum DiagramItemKind
    {
        Value0,
        Value1,
        Value2,
        Value3,
        Value4
    }
}
