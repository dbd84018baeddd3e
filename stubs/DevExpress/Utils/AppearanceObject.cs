// Stand-in for DevExpress.Utils.AppearanceObject: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Font GetFont() { return Font ?? Control.DefaultFont; }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
            Font = source.Font; FontSizeDelta = source.FontSizeDelta; FontStyleDelta = source.FontStyleDelta; Image = source.Image;
        }
        public Color GetBackColor() { return BackColor.IsEmpty ? SystemColors.Window : BackColor; }
        public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
    }
}
