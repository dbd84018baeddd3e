// Stand-in for DevExpress.XtraPrinting.ComponentPrinterBase: the stand-ins have no printing system, so printing is reported as unavailable.
namespace DevExpress.XtraPrinting {
	public class ComponentPrinterBase : ComponentExporter {
		public ComponentPrinterBase(IPrintable component) : base(component) { }
		public static bool IsPrintingAvailable(bool throwException) {
			if(throwException) throw new System.NotSupportedException("Printing needs the DevExpress printing system.");
			return false;
		}
	}
}
