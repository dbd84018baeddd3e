namespace SeatingPlans
{
    public enum Visibility
    {
        Value0,
        Value1
    }
}
