// Stand-in for DevExpress.XtraCharts.Native.RangeContolViewInfoBase: the members the parts call.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Native {
	public class RangeContolViewInfoBase {
		public RangeContolViewInfoBase() { }
		public RangeContolViewInfoBase(IRangeControl rangeControl) { RangeControl = rangeControl; }
		public IRangeControl RangeControl { get; private set; }
		public Rectangle Bounds { get; set; }
		public UserLookAndFeel LookAndFeel { get; set; }
		protected virtual RangeControlViewInfoCalc CreateCalculator() {
			return new RangeControlViewInfoCalc(Bounds, Bounds, Orientation.Horizontal, 1, false, LookAndFeel);
		}
	}
}
