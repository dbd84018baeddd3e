// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
}
