namespace App.Records
{
    public enum EncryptionKind
    {
        ValueMinus1 = -1,
        Value0,
        Value1
    }
}
