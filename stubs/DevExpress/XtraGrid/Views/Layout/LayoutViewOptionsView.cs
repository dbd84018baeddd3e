// Stand-in for DevExpress.XtraGrid.Views.Layout.LayoutViewOptionsView: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewOptionsView
    {
        /// <summary>
        /// ViewMode starts as MultiColumn here, the enum's only value, while the real LayoutView
        /// starts in SingleRecord mode.
        /// </summary>
        public LayoutViewMode ViewMode { get; set; }
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
    }
}
