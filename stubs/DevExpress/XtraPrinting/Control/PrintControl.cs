// Stand-in for DevExpress.XtraPrinting.Control.PrintControl: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Control {
    /// <summary>Shows a print document: the pages it prints, at a zoom factor.</summary>
    public class PrintControl : System.Windows.Forms.Control {
        float zoom = 1f;
        public float Zoom { get { return zoom; } set { value = Math.Max(0.1f, Math.Min(5f, value)); if(zoom == value) return; zoom = value; AutoZoom = false; ZoomChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        public bool AutoZoom { get; set; }
        public bool ShowPageMargins { get; set; } = true;
        public bool IsMetric { get; set; }
        public event EventHandler ZoomChanged;
        public virtual void ExecCommand(PrintingSystemCommand command) {
            // Only ZoomIn, ZoomOut and ClosePreview act here; any other command does nothing,
            // while DevExpress runs it.
            switch(command) {
                case PrintingSystemCommand.ZoomIn: Zoom *= 1.25f; break;
                case PrintingSystemCommand.ZoomOut: Zoom /= 1.25f; break;
                case PrintingSystemCommand.ClosePreview: FindForm()?.Close(); break;
            }
        }
    }
}
