/*
 * Flags enumeration where AltValue1 aliases Value1, and Value3 combines Value1 and Value2.
 */
using System;

namespace Flags
{
    [System.Flags]
    public enum AccessFlags
    {
        Value1 = 1,
        AltValue1 = 1,
        Value2 = 2,
        Value4 = 4,
        Value3 = 3
    }
}
