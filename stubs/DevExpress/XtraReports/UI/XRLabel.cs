// Stand-in for DevExpress.XtraReports.UI.XRLabel: a report control showing one text.
using System.Drawing;
namespace DevExpress.XtraReports.UI {
	public class XRLabel : XRControl {
		public StringTrimming TextTrimming { get; set; }
		public bool AllowMarkupText { get; set; }
	}
}
