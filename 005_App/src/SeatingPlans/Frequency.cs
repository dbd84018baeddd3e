/*
 * Three-valued enumeration, Value0 to Value2, numbered implicitly from zero.
 */
namespace SeatingPlans
{
    public enum Frequency
    {
        Value0,
        Value1,
        Value2
    }
}
