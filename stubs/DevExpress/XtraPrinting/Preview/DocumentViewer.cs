// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewer: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Preview {
    using DevExpress.XtraPrinting.Control;
    using System.Drawing.Printing;
    /// <summary>A print control over a PrintDocument: InitiateDocumentCreation prints the pages into images.</summary>
    public class DocumentViewer : PrintControl {
        public object DocumentSource { get; set; }
        public PreviewDocument Document { get; private set; }
        public int PageColumns { get; private set; } = 1;
        public int PageRows { get; private set; } = 1;
        public event EventHandler DocumentChanged;
        public void SetPageView(int columns, int rows) { PageColumns = Math.Max(1, columns); PageRows = Math.Max(1, rows); Invalidate(); }
        public void InitiateDocumentCreation() {
            var document = new PreviewDocument();
            // Only a PrintDocument gives pages here; any other source leaves the document empty,
            // while DevExpress's DocumentViewer also builds reports and other document sources.
            if(DocumentSource is PrintDocument printDocument) {
                var controller = new PreviewPrintController();
                PrintController old = printDocument.PrintController;
                printDocument.PrintController = controller;
                try { printDocument.Print(); } finally { printDocument.PrintController = old; }
                foreach(PreviewPageInfo page in controller.GetPreviewPageInfo()) document.Pages.Add(page.Image);
            }
            Document = document;
            DocumentChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }
    }
}
