// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsCustomization: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        /// <summary>
        /// Both default to false here; DevExpress defaults both to true.
        /// </summary>
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
    }
}
