namespace SeatingPlans
{
    public enum Priority
    {
        Value0,
        Value1,
        Value2,
        Value3,
        Value4
    }
}
