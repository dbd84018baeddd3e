/*
 * Four-valued enumeration, Value0 to Value3, implicitly numbered from zero.
 */
namespace ClassBook.Forms
{
    public enum Direction
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
