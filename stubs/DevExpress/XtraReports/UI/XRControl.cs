// Stand-in for DevExpress.XtraReports.UI.XRControl: a report control with colors, borders and growth options.
using System.Drawing;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports.UI {
	public class XRControl {
		public string Text { get; set; }
		public Color ForeColor { get; set; }
		public BorderSide Borders { get; set; }
		public bool WordWrap { get; set; } = true;
		public bool CanGrow { get; set; } = true;
	}
}
