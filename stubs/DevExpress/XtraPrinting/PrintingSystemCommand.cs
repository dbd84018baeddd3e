// Stand-in for DevExpress.XtraPrinting.PrintingSystemCommand: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting {
    public enum PrintingSystemCommand { None, ClosePreview, ZoomIn, ZoomOut, StopPageBuilding, Print, PrintDirect, PageSetup }
}
