// Stand-in for the document of a DevExpress printing system: its scale factor and the number of pages its width is fitted to (0: none).
namespace DevExpress.XtraPrinting {
	public class PrintingSystemDocument {
		public float ScaleFactor { get; set; } = 1;
		public int AutoFitToPagesWidth { get; set; }
	}
}
