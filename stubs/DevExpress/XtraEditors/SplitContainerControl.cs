// Stand-in for DevExpress.XtraEditors.SplitContainerControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A split container whose fixed panel, visible panels and splitter position (measured on the fixed panel) follow the DevExpress names.</summary>
    public class SplitContainerControl : SplitContainer
    {
        SplitFixedPanel fixedPanel;
        SplitPanelVisibility panelVisibility;
        int splitterPosition = -1;
        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; Panel2Collapsed = value == SplitPanelVisibility.Panel1; Panel1Collapsed = value == SplitPanelVisibility.Panel2; }
        }
        /// <summary>
        /// Until a position is set, this gives SplitterDistance, measured from Panel1 even when
        /// Panel2 is fixed; DevExpress measures it on the fixed panel.
        /// </summary>
        public int SplitterPosition { get { return splitterPosition >= 0 ? splitterPosition : SplitterDistance; } set { splitterPosition = value; ApplyPosition(); } }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        void ApplyPosition()
        {
            if (splitterPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            int max = total - Panel2MinSize - SplitterWidth;
            if (max < Panel1MinSize) return;
            SplitterDistance = Math.Max(Panel1MinSize, Math.Min(max, distance));
        }
    }
}
