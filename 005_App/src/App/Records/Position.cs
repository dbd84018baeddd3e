namespace App.Records
{
    public enum Position
    {
        Value0,
        Value1,
        Value2
    }
}
