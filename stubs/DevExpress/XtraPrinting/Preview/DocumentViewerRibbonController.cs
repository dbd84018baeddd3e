// Stand-in for DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Preview {
    using DevExpress.XtraBars.Ribbon;
    public class DocumentViewerRibbonController : Component {
        public DocumentViewerRibbonController() { }
        public DocumentViewerRibbonController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Only stores them; DevExpress also binds ribbon commands to the viewer.
        /// </summary>
        public RibbonControl RibbonControl { get; set; }
        public RibbonStatusBar RibbonStatusBar { get; set; }
        public DocumentViewer DocumentViewer { get; set; }
    }
}
