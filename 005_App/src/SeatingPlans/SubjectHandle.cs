namespace SeatingPlans
{
    /// <summary>
    /// A subject filter: the repositories keep items of this subject only.
    /// </summary>
    public class SubjectHandle
    {
        public SubjectHandle(int subjectId)
        {
            SubjectId = subjectId;
        }

        public int SubjectId { get; }
    }
}
