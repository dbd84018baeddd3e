// Stand-in for DevExpress.XtraBars.BarEditItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public System.Drawing.Size Size { get; set; }
        public DevExpress.Utils.HorzAlignment CaptionAlignment { get; set; }
    }
}
