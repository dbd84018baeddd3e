// Stand-in for DevExpress.XtraBars.BarCheckItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items) if (other != this && other is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(BarItemLink link) { Checked = GroupIndex != 0 ? true : !Checked; }
    }
}
