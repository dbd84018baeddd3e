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
        public TabbedGroup() { TabPages = new TabbedGroupPages(this); }
        public TabbedGroupPages TabPages { get; }
        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set { var old = SelectedTabPage; selected = value; if (old != value) { OwnerControl?.UpdateLayoutState(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(old, value)); } }
        }
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public DevExpress.XtraTab.PageAppearance AppearanceTabPage { get; } = new DevExpress.XtraTab.PageAppearance();
    }
}
