// Stand-in for DevExpress.XtraEditors.ImageComboBoxEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            Box.DrawMode = DrawMode.OwnerDrawFixed;
            // A row is drawn by DrawItem handlers, or as text on a colored box if none sets
            // Handled. The item's ImageIndex is never painted, unlike DevExpress, which draws the
            // image beside the description.
            Box.DrawItem += (s, e) =>
            {
                if (e.Index < 0 || e.Index >= Box.Items.Count) return;
                var args = new ListBoxDrawItemEventArgs(e.Graphics, e.Bounds, Box.Items[e.Index], e.Index) { State = e.State };
                args.Appearance.BackColor = (e.State & DrawItemState.Selected) != 0 ? SystemColors.Highlight : e.BackColor;
                args.Appearance.ForeColor = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : e.ForeColor;
                RaiseDropDownCustomDrawItem(args);
                if (!args.Handled) args.DefaultDraw();
            };
        }
        protected override void OnCreateControl() { if (Properties.DropDownItemHeight > 0) Box.ItemHeight = Properties.DropDownItemHeight; base.OnCreateControl(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList GetItems() { return Properties.Items; }
        protected override int IndexOfValue(object value) { return Properties.Items.FindIndex(i => Equals(i.Value, value)); }
        protected override object ValueOf(object item) { return item is ImageComboBoxItem i ? i.Value : item; }
        public override object EditValue { get { return base.EditValue; } set { base.EditValue = value is ImageComboBoxItem i ? i.Value : value; } }
        public event ListBoxDrawItemEventHandler DrawItem { add { Properties.DrawItem += value; } remove { Properties.DrawItem -= value; } }
        protected virtual void RaiseDropDownCustomDrawItem(ListBoxDrawItemEventArgs e) { Properties.RaiseDrawItem(e); }
        protected virtual DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() { return new DevExpress.XtraEditors.Popup.PopupImageComboBoxEditListBoxForm(this); }
    }
}
