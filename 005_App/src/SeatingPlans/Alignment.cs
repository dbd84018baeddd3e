namespace SeatingPlans
{
    public enum Alignment
    {
        Value0,
        Value1
    }
}
