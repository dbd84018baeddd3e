// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGroup { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        /// <summary>
        /// False by default here; DevExpress defaults it to true.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; }
        public bool TabStop { get; set; }
        public bool ShowInExpressionEditor { get; set; }
    }
}
