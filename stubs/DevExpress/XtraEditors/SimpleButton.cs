// Stand-in for DevExpress.XtraEditors.SimpleButton: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton() { }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ControlAppearance.Apply(this, Appearance);
            if (Image == null && ImageOptions.Image != null) { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
        /// <summary>
        /// Not applied anywhere in this class, unlike DevExpress, which uses these settings to draw
        /// a disabled button.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
    }
}
