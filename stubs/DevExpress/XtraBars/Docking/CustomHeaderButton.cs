// Stand-in for DevExpress.XtraBars.Docking.CustomHeaderButton: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton : IButton
    {
        public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useCaption, bool isLeft, bool visible, SerializableAppearanceObject appearance, object tag, int groupIndex)
        {
            Caption = caption; Checked = isChecked; ImageOptions = imageOptions ?? new CustomHeaderButtonImageOptions(); Style = style; ToolTip = toolTip; Width = width;
            Enabled = enabled; SuperTip = superTip; UseCaption = useCaption; IsLeft = isLeft; Visible = visible; Appearance = appearance; Tag = tag; GroupIndex = groupIndex;
        }
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public CustomHeaderButtonImageOptions ImageOptions { get; }
        public ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool UseCaption { get; set; }
        public bool IsLeft { get; set; }
        public bool Visible { get; set; }
        public SerializableAppearanceObject Appearance { get; }
        public object Tag { get; set; }
        public int GroupIndex { get; set; }
        public ButtonProperties Properties => new ButtonProperties(this);
    }
}
