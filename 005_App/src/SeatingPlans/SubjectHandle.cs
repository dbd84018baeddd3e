/*
 * A subject filter: only entries of this subject pass.
 */
namespace SeatingPlans
{
    public class SubjectHandle
    {
        public SubjectHandle(int subjectId)
        {
            SubjectId = subjectId;
        }

        public int SubjectId { get; }
    }
}
