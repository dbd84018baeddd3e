// Stand-in for DevExpress.XtraEditors.DateEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : BaseEdit
    {
        public DateEdit()
        {
            var box = new DateTimePicker { Format = DateTimePickerFormat.Short };
            box.ValueChanged += (s, e) => InnerValueChanged(box.Value.Date);
            SetInner(box);
        }
        DateTimePicker Box => (DateTimePicker)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        /// <summary>
        /// Null or out-of-range values leave the old date showing; DevExpress DateEdit shows an
        /// empty box for null.
        /// </summary>
        protected override void UpdateInner() { if (EditValue is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) Box.Value = d; }
    }
}
