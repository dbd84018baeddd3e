// Stand-in for DevExpress.XtraTreeList.ViewInfo.ViewRects: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    /// <summary>
    /// Public rectangle fields plus the view info given to the constructor.
    /// </summary>
    public class ViewRects {
        public ViewRects(TreeListViewInfo viewInfo) { ViewInfo = viewInfo; }
        protected TreeListViewInfo ViewInfo { get; }
        public Rectangle Window, Client, ScrollArea, ClipRectangle, IndicatorBounds, BandPanel, ColumnPanel, ActualColumnPanel, ActualBandPanel, Rows;
    }
}
