// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        bool filling;
        public ComboBoxEdit()
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            box.DropDown += (s, e) => FillItems();
            // The event fires only when the user picks an item in the inner box, never when
            // EditValue or SelectedIndex is set in code, unlike DevExpress.
            box.SelectedIndexChanged += (s, e) => { if (!filling) { InnerValueChanged(ValueOf(box.SelectedItem)); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
            box.TextUpdate += (s, e) => InnerValueChanged(box.Text);
            SetInner(box);
        }
        protected ComboBox Box => (ComboBox)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected virtual IList GetItems() { return Properties.Items; }
        protected void FillItems()
        {
            filling = true;
            try
            {
                Box.Items.Clear();
                foreach (var i in GetItems()) Box.Items.Add(i);
                Box.SelectedIndex = IndexOfValue(EditValue);
                if (Box.SelectedIndex < 0) Box.Text = Properties.FormatEditValue(EditValue);
            }
            finally { filling = false; }
        }
        protected virtual int IndexOfValue(object value) { return Box.Items.IndexOf(value); }
        protected override void UpdateInner() { FillItems(); }
        protected override void OnCreateControl() { base.OnCreateControl(); FillItems(); }
        public int SelectedIndex { get { return IndexOfValue(EditValue); } set { var items = GetItems(); EditValue = value >= 0 && value < items.Count ? ValueOf(items[value]) : null; } }
        protected virtual object ValueOf(object item) { return item; }
        public event EventHandler SelectedIndexChanged;
        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
    }
}
