// Stand-in for DevExpress.XtraEditors.ProgressBarControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { SetInner(new ProgressBar()); base.EditValue = 0; }
        ProgressBar Bar => (ProgressBar)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override void UpdateInner() { Bar.Minimum = Properties.Minimum; Bar.Maximum = Properties.Maximum; Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, EditValue == null ? 0 : Convert.ToInt32(EditValue))); }
        /// <summary>
        /// This is stored only, so the taskbar button never shows progress here, unlike DevExpress.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
    }
}
