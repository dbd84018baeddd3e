/*
 * Two-valued enumeration; Value0 is the zero default and Value1 is one.
 */
namespace Selriro.Core
{
    public enum Toggle
    {
        Value0,
        Value1
    }
}
