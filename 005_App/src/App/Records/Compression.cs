namespace App.Records
{
    public enum Compression
    {
        ValueMinus1 = -1,
        Value0,
        Value1
    }
}
