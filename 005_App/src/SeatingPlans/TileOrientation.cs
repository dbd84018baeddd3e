/*
 * A two-member enumeration; Value0 is its default zero value.
 */
namespace SeatingPlans
{
    public enum TileOrientation
    {
        Value0,
        Value1
    }
}
