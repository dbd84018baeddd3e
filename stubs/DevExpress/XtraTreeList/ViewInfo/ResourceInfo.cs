// Stand-in for DevExpress.XtraTreeList.ViewInfo.ResourceInfo: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.ViewInfo {
    public class ResourceInfo {
        int columnPanelHeight, bandPanelRowHeight;
        public int LineWidth { get; set; } = 1;
        public int ColumnPanelHeight { get { return columnPanelHeight; } }
        public int BandPanelRowHeight { get { return bandPanelRowHeight; } }
        protected void SetColumnPanelHeight(int value) { columnPanelHeight = value; }
        internal void InitColumnPanelHeight(int value) { columnPanelHeight = value; }
        protected void SetBandPanelRowHeight(int value) { bandPanelRowHeight = value; }
    }
}
