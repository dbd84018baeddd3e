/*
 * Declares an enum of four levels, Value0 to Value3, numbered 0 to 3.
 */
namespace App.Grades
{
    public enum NameLearningLevel
    {
        Value0,
        Value1,
        Value2,
        Value3
    }
}
