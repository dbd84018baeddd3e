/*
 * Three values, numbered 0, 1 and 2 by default.
 */
namespace App.Records
{
    public enum PupilVisibility
    {
        Value0,
        Value1,
        Value2
    }
}
