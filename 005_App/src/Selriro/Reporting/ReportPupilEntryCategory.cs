/*
 * A pupil-entry kind in the report with its entries; colour and icon may be absent.
 */
namespace Selriro.Reporting
{
    using System.Collections.Generic;
    using System.Drawing;

    public class ReportPupilEntryCategory
    {
        public ReportPupilEntryCategory(string name, string shortName, Color? color, Image icon = null)
        {
            Name = name;
            ShortName = shortName;
            Color = color ?? Color.Transparent;
            Icon = icon;
        }

        public string Name { get; }

        public string ShortName { get; }

        public Color Color { get; }

        public Image Icon { get; }

        public List<ReportPupilEntry> PupilEntries { get; } = new List<ReportPupilEntry>();
    }
}
