// Stand-in for DevExpress.XtraGrid.Views.Base.ViewPrintOptionsBase: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewPrintOptionsBase
    {
        public bool PrintPreview { get; set; }
    }
}
