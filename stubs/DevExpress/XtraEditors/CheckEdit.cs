// Stand-in for DevExpress.XtraEditors.CheckEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            var box = new CheckBox();
            box.CheckedChanged += (s, e) => { InnerValueChanged(box.Checked); CheckedChanged?.Invoke(this, EventArgs.Empty); };
            SetInner(box);
            base.EditValue = false;
        }
        CheckBox Box => (CheckBox)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        /// <summary>
        /// Only a bool true EditValue checks the box here; DevExpress also maps values through the
        /// repository item's ValueChecked and ValueUnchecked settings.
        /// </summary>
        protected override void UpdateInner() { Box.Checked = EditValue is bool b && b; }
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public CheckState CheckState { get { return Box.CheckState; } set { Box.CheckState = value; } }
        public event EventHandler CheckedChanged;
        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
        protected override void OnCreateControl() { base.OnCreateControl(); if (string.IsNullOrEmpty(Box.Text)) Box.Text = Properties.Caption; }
    }
}
