/*
 * Four-valued enumeration, Value0 through Value3, numbered implicitly from zero to three.
 */
namespace App.PupilMarks
{
    public enum PupilStatus
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
