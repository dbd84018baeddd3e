// Stand-in for DevExpress.XtraPrinting.ComponentPrinter: compile-level print and preview calls; callers check IsPrintingAvailable first.
using System;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting {
	public class ComponentPrinter : ComponentPrinterBase {
		public ComponentPrinter(IPrintable component) : base(component) { }
		/// <summary>
		/// These four throw NotSupportedException here; DevExpress's ComponentPrinter shows the
		/// preview or prints.
		/// </summary>
		public Form ShowPreview(IWin32Window owner) { throw new NotSupportedException("Preview needs the DevExpress printing system."); }
		public Form ShowRibbonPreview(IWin32Window owner) { throw new NotSupportedException("Preview needs the DevExpress printing system."); }
		public void Print() { throw new NotSupportedException("Printing needs the DevExpress printing system."); }
		public void PrintDialog() { throw new NotSupportedException("Printing needs the DevExpress printing system."); }
	}
}
