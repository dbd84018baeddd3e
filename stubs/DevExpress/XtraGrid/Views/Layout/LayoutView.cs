// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewCard TemplateCard { get; set; }
        public int ViewCaptionHeight { get; set; }
        public System.Drawing.Size CardMinSize { get; set; }
        public int GroupCount { get; set; }
        public List<DevExpress.XtraLayout.BaseLayoutItem> HiddenItems { get; } = new List<DevExpress.XtraLayout.BaseLayoutItem>();
    }
}
