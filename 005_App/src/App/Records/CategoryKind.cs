using SeatingPlans;

namespace App.Records
{
    public enum CategoryKind
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
