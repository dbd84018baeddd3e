// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowPreview { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
    }
}
