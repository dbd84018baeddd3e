/*
 * Marks a type that carries a gettable and settable SubjectHandle subject filter.
 */
using App.Records;

namespace SeatingPlans
{
    public interface ISubjectFilterable
    {
        SubjectHandle SubjectFilter { get; set; }
    }
}
