/*
 * Style settings with an optional back color, a read-only appearance type, and XML serialization.
 */
using System.Drawing;

namespace DevExpress.DashboardCommon.Native {
    public interface IBackColorStyleSettings : IStyleSettings, IXmlSerializableElement {
        Color? BackColor { get; set; }
        FormatConditionAppearanceType AppearanceType { get; }
    }
}
