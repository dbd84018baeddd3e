// Stand-in for DevExpress.XtraBars.BarListItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        public void SelectIndex(int index) { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); }
    }
}
