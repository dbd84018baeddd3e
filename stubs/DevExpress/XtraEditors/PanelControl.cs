// Stand-in for DevExpress.XtraEditors.PanelControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        protected override void OnCreateControl() { base.OnCreateControl(); ControlAppearance.Apply(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This is stored only and no border is drawn from it, unlike DevExpress.
        /// </summary>
        public new Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
