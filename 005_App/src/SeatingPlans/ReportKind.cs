namespace SeatingPlans
{
    public enum ReportKind
    {
        Value0,
        Value1
    }
}
