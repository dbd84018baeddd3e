/*
 * Bar style settings holding an optional custom color and a predefined appearance color,
 * serializable to XML.
 */
using System.Drawing;

namespace DevExpress.DashboardCommon.Native
{
    public interface IBarColorStyleSettings : IStyleSettings, IXmlSerializableElement
    {
        Color? Color { get; set; }
        FormatConditionAppearanceType PredefinedColor { get; set; }
    }
}
