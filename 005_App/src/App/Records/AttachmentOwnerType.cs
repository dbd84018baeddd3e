namespace App.Records
{
    public enum AttachmentOwnerType
    {
        Value0,
        Value1,
        Value2,
        Value3,
        Value4
    }
}
