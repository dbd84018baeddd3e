using SeatingPlans;

namespace App.Records
{
    public enum ThemeKind
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
