// Stand-in for DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public object Info { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// Only sets Handled; DevExpress also paints the default look.
        /// </summary>
        public void DefaultDraw() { Handled = true; }
    }
}
