/*
 * Declares a single-member enumeration whose only value, Value0, equals zero.
 */
namespace App.Grades
{
    public enum Placeholder
    {
        Value0
    }
}
