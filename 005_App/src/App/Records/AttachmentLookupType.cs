/*
 * AttachmentLookupType defines five integer codes, from -1 through 3.
 */
namespace App.Records
{
    public enum AttachmentLookupType
    {
        ValueMinus1 = -1,
        Value0,
        Value1,
        Value2,
        Value3
    }
}
