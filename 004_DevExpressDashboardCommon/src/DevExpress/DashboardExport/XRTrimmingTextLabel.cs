/*
 * Defines a report label preset for single-line, fixed-size text that is cut with an ellipsis. It
 * is drawn black and borderless, and markup text is allowed.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    [DXToolboxItem(false)]
    public class XRTrimmingTextLabel : XRLabel
    {
        public XRTrimmingTextLabel()
        {
            base.TextTrimming = StringTrimming.EllipsisCharacter;
            base.ForeColor = Color.Black;
            base.Borders = BorderSide.None;
            base.WordWrap = false;
            base.CanGrow = false;
            base.AllowMarkupText = true;
        }
    }
}
