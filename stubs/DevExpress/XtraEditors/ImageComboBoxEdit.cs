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
        public ImageComboBoxEdit() { Box.DropDownStyle = ComboBoxStyle.DropDownList; }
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
