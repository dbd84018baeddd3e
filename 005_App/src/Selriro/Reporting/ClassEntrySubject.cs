/*
 * A subject in the class entries report with the entry kinds used in it.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;

    public class ClassEntrySubject
    {
        public ClassEntrySubject(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<ClassEntryCategory> ClassEntryCategories { get; } = new List<ClassEntryCategory>();
    }
}
