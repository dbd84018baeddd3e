/*
 * CategoryKind defines four codes, 0 to 3, in declaration order.
 */
using SeatingPlans;

namespace App.Records
{
    public enum CategoryKind
    {
        Value0,
        Mark,
        PupilEntry,
        ClassEntry
    }
}
