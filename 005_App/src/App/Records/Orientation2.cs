namespace App.Records
{
    public enum Orientation2
    {
        ValueMinus1 = -1,
        Value0,
        Value1,
        Value2,
        Value3
    }
}
