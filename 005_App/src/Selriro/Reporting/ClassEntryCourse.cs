/*
 * The class of the class entries report and its subjects.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;

    public class ClassEntryCourse
    {
        /// <summary>
        /// Every value is fixed here; Subjects starts empty and the caller fills that same list,
        /// since it has no setter.
        /// </summary>
        public ClassEntryCourse(string name, string room, string year, int sorting)
        {
            Name = name;
            Room = room;
            Year = year;
            Sorting = sorting;
        }

        public string Name { get; }

        public string Room { get; }

        public string Year { get; }

        /// <summary>
        /// An integer kept for ordering courses; nothing in this class sorts by it.
        /// </summary>
        public int Sorting { get; }

        public List<ClassEntrySubject> Subjects { get; } = new List<ClassEntrySubject>();
    }
}
