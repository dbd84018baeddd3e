namespace App.Grades
{
    public enum Gender
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
