// Stand-in for DevExpress.XtraPrinting.ComponentExporter: holds the printable component; document export needs the DevExpress printing system, which the stand-ins do not have, so Export throws NotSupportedException.
using System;
using System.IO;
namespace DevExpress.XtraPrinting {
	public class ComponentExporter : IDisposable {
		public ComponentExporter(IPrintable component) { Component = component; }
		public IPrintable Component { get; private set; }
		public void ClearDocument() { }
		public void Export(ExportTarget target, Stream stream) { Export(target, stream, null); }
		public void Export(ExportTarget target, Stream stream, ExportOptionsBase options) { throw new NotSupportedException("Export to " + target + " needs the DevExpress printing system."); }
		public void Export(ExportTarget target, string fileName) { Export(target, fileName, null); }
		public void Export(ExportTarget target, string fileName, ExportOptionsBase options) { throw new NotSupportedException("Export to " + target + " needs the DevExpress printing system."); }
		public virtual void Dispose() { Component = null; }
	}
}
