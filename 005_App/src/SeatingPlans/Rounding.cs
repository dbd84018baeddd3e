namespace SeatingPlans
{
    public enum Rounding
    {
        Value0,
        Value1
    }
}
