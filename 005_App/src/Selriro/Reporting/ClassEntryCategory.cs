/*
 * An entry kind in the class entries report with its entries.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;
    using System.Drawing;

    public class ClassEntryCategory
    {
        public ClassEntryCategory(string name, string shortName, Color color)
        {
            Name = name;
            ShortName = shortName;
            Color = color;
        }

        public string Name { get; }

        public string ShortName { get; }

        public Color Color { get; }

        public List<ClassEntry> ClassEntries { get; } = new List<ClassEntry>();
    }
}
