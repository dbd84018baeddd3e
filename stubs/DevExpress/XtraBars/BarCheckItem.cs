// Stand-in for DevExpress.XtraBars.BarCheckItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class BarCheckItem : BarItem {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if(isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this)); } }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
    }
}
