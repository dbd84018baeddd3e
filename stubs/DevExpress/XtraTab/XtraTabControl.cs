// Stand-in for DevExpress.XtraTab.XtraTabControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        TabPage last;
        /// <summary>
        /// PrevPage is null on the first change even if a page was already selected, while the real
        /// control reports that page.
        /// </summary>
        public XtraTabControl() { SelectedIndexChanged += (s, e) => { var page = SelectedTab as XtraTabPage; var prev = last as XtraTabPage; last = SelectedTab; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page)); }; }
        public new XtraTabPageCollection TabPages => pages ?? (pages = new XtraTabPageCollection(this));
        XtraTabPageCollection pages;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event TabPageChangedEventHandler SelectedPageChanged;
    }
}
