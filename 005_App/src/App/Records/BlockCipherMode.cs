namespace App.Records
{
    public enum BlockCipherMode
    {
        Value0,
        Value1,
        Value2
    }
}
