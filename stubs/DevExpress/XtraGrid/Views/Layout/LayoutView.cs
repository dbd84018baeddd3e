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
        public LayoutView(GridControl grid) { GridControl = grid; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewCard TemplateCard { get; set; }
        public int ViewCaptionHeight { get; set; }
        public string Text { get; set; }
        public DevExpress.Utils.Locations HeaderButtonsLocation { get; set; }
        public System.Drawing.Size CardMinSize { get; set; }
        public int GroupCount { get; set; }
        public List<DevExpress.XtraLayout.BaseLayoutItem> HiddenItems { get; } = new List<DevExpress.XtraLayout.BaseLayoutItem>();
    }
}
