namespace App.Records
{
    public enum CipherMode2
    {
        Value0,
        Value1,
        Value2
    }
}
