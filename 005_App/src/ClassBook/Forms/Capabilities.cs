/*
 * Flags enumeration; Value6 sets bits 2 and 4, so it overlaps Value2's bit.
 */
using System;

namespace ClassBook.Forms
{
    [System.Flags]
    public enum Capabilities
    {
        Value0 = 0,
        Value1 = 1,
        Value2 = 2,
        Value6 = 6
    }
}
