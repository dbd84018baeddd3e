// Stand-in for DevExpress.XtraEditors.TrackBarControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : BaseEdit
    {
        public TrackBarControl()
        {
            var t = new TrackBar();
            t.ValueChanged += (s, e) => InnerValueChanged(t.Value);
            SetInner(t);
            base.EditValue = 0;
        }
        TrackBar Bar => (TrackBar)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override void UpdateInner() { Bar.Minimum = Properties.Minimum; Bar.Maximum = Properties.Maximum; Bar.TickFrequency = Properties.TickFrequency; Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Value)); }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateInner(); }
        public int Value { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }
    }
}
