// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSmoothScrolling { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool AllowMousePanning { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFixedGroups { get; set; }
    }
}
