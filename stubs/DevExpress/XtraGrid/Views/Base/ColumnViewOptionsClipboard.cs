// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsClipboard: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsClipboard
    {
        public DevExpress.Export.PasteMode PasteMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowCopy { get; set; }
        public DevExpress.Utils.DefaultBoolean CopyColumnHeaders { get; set; }
    }
}
