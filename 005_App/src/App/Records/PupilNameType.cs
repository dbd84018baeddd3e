/*
 * The six pupil name layouts, formatted by PupilNameTypeFormatter.FormatAs.
 */
namespace App.Records
{
    public enum PupilNameType
    {
        Value0,
        Value1,
        Value2,
        Value3,
        Value4,
        Value5
    }
}
