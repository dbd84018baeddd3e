/*
 * A two-member tile-orientation choice: Value0 is 0 and also the default, Value1 is 1.
 */
namespace SeatingPlans
{
    public enum ClassInfoTileOrientation
    {
        Value0,
        Value1
    }
}
