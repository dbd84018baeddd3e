// Stand-in for DevExpress.XtraEditors.ColorEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : BaseEdit
    {
        public ColorEdit()
        {
            var b = new Button { FlatStyle = FlatStyle.Flat };
            // Clicking opens the WinForms ColorDialog, unlike DevExpress ColorEdit, which drops
            // down a color palette popup.
            b.Click += (s, e) => { using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color; };
            SetInner(b);
            base.EditValue = Color.Empty;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override void UpdateInner() { Inner.BackColor = Color.IsEmpty ? SystemColors.Control : Color; }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
    }
}
