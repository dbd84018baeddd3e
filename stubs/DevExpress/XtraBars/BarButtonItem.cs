// Stand-in for DevExpress.XtraBars.BarButtonItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// ActAsDropDown here opens the drop-down at the mouse pointer for any ButtonStyle; DevExpress
    /// opens it under the link, and only for DropDown style.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }
        public int GroupIndex { get; set; }
        public bool RememberLastCommand { get; set; }
        public bool Down { get { return down; } set { if (down == value) return; down = value; Refresh(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;
        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            if (ActAsDropDown && DropDownControl is PopupMenu menu) menu.ShowPopup(Control.MousePosition);
            if (ActAsDropDown && DropDownControl is PopupControlContainer container) container.ShowPopup(Control.MousePosition);
        }
        public bool CloseOwnerMenuOnlyOnClick { get; set; }
        public DevExpress.Utils.DefaultBoolean CloseSubMenuOnClickMode { get; set; }
    }
}
