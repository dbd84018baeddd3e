// Stand-in for DevExpress.XtraLayout.TabbedGroup: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedGroup : BaseLayoutItem
    {
        LayoutGroup selected;
        public List<LayoutGroup> TabPages { get; } = new List<LayoutGroup>();
        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set { var old = SelectedTabPage; selected = value; if (old != value) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(old, value)); }
        }
        public int SelectedTabPageIndex { get { return TabPages.IndexOf(SelectedTabPage); } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }
        public bool ShowTabHeader { get; set; } = true;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
    }
}
