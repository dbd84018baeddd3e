// Stand-in for DevExpress.XtraEditors.SpinEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            var box = new NumericUpDown { Maximum = decimal.MaxValue, Minimum = decimal.MinValue };
            box.ValueChanged += (s, e) => InnerValueChanged(box.Value);
            SetInner(box);
            base.EditValue = 0m;
        }
        NumericUpDown Box => (NumericUpDown)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override void UpdateInner() { Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, EditValue == null ? 0m : Convert.ToDecimal(EditValue))); }
        /// <summary>Takes the range, step and decimals of the properties into the spin box.</summary>
        protected override void OnCreateControl()
        {
            // Properties are read only here, at creation; later changes to range, step or ReadOnly
            // miss the box, while DevExpress applies them at once.
            base.OnCreateControl();
            if (Properties.MaxValue > Properties.MinValue) { Box.Minimum = Properties.MinValue; Box.Maximum = Properties.MaxValue; }
            if (Properties.Increment > 0) Box.Increment = Properties.Increment;
            Box.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            Box.ReadOnly = Properties.ReadOnly;
            UpdateInner();
        }
        public decimal Value { get { return Convert.ToDecimal(EditValue ?? 0m); } set { EditValue = value; } }
    }
}
