// Stand-in for DevExpress.XtraEditors.LabelControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        protected override void OnCreateControl() { base.OnCreateControl(); ControlAppearance.Apply(this, Appearance); }
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Both properties are stored but never read in this stub.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public IStyleController StyleController { get; set; }
    }
}
