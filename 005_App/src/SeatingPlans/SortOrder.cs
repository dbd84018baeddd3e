namespace SeatingPlans
{
    public enum SortOrder
    {
        Value0,
        Value1
    }
}
