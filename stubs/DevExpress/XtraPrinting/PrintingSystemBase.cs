// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase: page margins and the visibility of preview commands.
using System.Collections.Generic;
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting {
	public class PrintingSystemBase {
		readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
		public Margins PageMargins { get; set; }
		public PrintingSystemPageSettings PageSettings { get; } = new PrintingSystemPageSettings();
		public PrintingSystemDocument Document { get; } = new PrintingSystemDocument();
		public Watermark Watermark { get; } = new Watermark();
		public BrickGraphics Graph { get; } = new BrickGraphics();
		public ITextBrick CreateTextBrick() { return new TextBrick(); }
		/// <summary>
		/// Only stored here; DevExpress also shows or hides the command in previews.
		/// </summary>
		public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility value) { visibility[command] = value; }
	}
}
