/*
 * Two-valued enumeration; Value0 is zero, the default, and Value1 is one.
 */
namespace App.Grades
{
    public enum Scope
    {
        Value0,
        Value1
    }
}
