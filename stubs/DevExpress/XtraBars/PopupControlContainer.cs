// Stand-in for DevExpress.XtraBars.PopupControlContainer: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) { container?.Add(this); }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        /// <summary>
        /// Only stored: no close button appears, unlike DevExpress, which shows one when this is
        /// true.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public void HidePopup() { (Parent as ToolStripDropDown)?.Close(); }
        /// <summary>Shows the container in a drop-down at the screen point, after raising Popup.</summary>
        internal void ShowPopup(Point screenPoint)
        {
            Popup?.Invoke(this, EventArgs.Empty);
            var dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size });
            Visible = true;
            dropDown.Show(screenPoint);
        }
        public event EventHandler Popup;
    }
}
