// Stand-in for DevExpress.XtraEditors.Controls.EditorButton: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The four appearance arguments and toolTipAnchor are dropped, which DevExpress keeps on
        /// the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.SerializableAppearanceObject appearance, DevExpress.Utils.SerializableAppearanceObject appearanceHovered, DevExpress.Utils.SerializableAppearanceObject appearancePressed, DevExpress.Utils.SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; if (imageOptions != null) ImageOptions = imageOptions; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public DevExpress.Utils.KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
    }
}
