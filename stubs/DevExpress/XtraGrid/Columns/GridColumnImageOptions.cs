// Stand-in for DevExpress.XtraGrid.Columns.GridColumnImageOptions: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnImageOptions
    {
        public Size SvgImageSize { get; set; }
    }
}
