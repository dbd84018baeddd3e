/*
 * Flags enumeration; Value7 equals Value1, Value2 and Value4 combined, and excludes Value8.
 */
using System;

namespace Flags
{
    [System.Flags]
    public enum Permissions
    {
        Value7 = 7,
        Value1 = 1,
        Value2 = 2,
        Value4 = 4,
        Value8 = 8
    }
}
