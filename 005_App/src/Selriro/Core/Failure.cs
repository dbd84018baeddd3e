/*
 * Enumeration of negative codes from -1 down to -7, with no member for -5.
 */
namespace Selriro.Core
{
    public enum Failure
    {
        ValueMinus1 = -1,
        ValueMinus2 = -2,
        ValueMinus3 = -3,
        ValueMinus4 = -4,
        ValueMinus6 = -6,
        ValueMinus7 = -7
    }
}
