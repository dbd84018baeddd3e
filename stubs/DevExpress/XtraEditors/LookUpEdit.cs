// Stand-in for DevExpress.XtraEditors.LookUpEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : BaseEdit
    {
        bool filling;
        public LookUpEdit()
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            box.DropDown += (s, e) => Fill();
            box.SelectedIndexChanged += (s, e) => { if (!filling) InnerValueChanged(ValueOf(box.SelectedIndex)); };
            SetInner(box);
        }
        ComboBox Box => (ComboBox)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        IList Rows => ListBindingHelper.GetList(Properties.DataSource) as IList ?? new object[0];
        object Member(object row, string member) { return string.IsNullOrEmpty(member) ? row : TypeDescriptor.GetProperties(row)[member]?.GetValue(row); }
        object ValueOf(int index) { var rows = Rows; return index >= 0 && index < rows.Count ? Member(rows[index], Properties.ValueMember) : null; }
        /// <summary>The text shown for a row's value; a grid look-up lets CustomDisplayText change it.</summary>
        protected virtual string DisplayTextOf(object value, string text) { return text; }
        void Fill()
        {
            filling = true;
            try
            {
                Box.Items.Clear();
                int sel = -1, n = 0;
                foreach (var row in Rows)
                {
                    // Each row shows only its DisplayMember text, with none of the columns or
                    // header of the DevExpress popup. An EditValue matching no row leaves nothing
                    // selected.
                    Box.Items.Add(DisplayTextOf(Member(row, Properties.ValueMember), Member(row, Properties.DisplayMember)?.ToString() ?? string.Empty));
                    if (Equals(Member(row, Properties.ValueMember), EditValue)) sel = n;
                    n++;
                }
                Box.SelectedIndex = sel;
            }
            finally { filling = false; }
        }
        protected override void UpdateInner() { Fill(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Fill(); }
    }
}
