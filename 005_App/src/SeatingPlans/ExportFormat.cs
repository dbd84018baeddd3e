namespace SeatingPlans
{
    public enum ExportFormat
    {
        Value0,
        Value1
    }
}
