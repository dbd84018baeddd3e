// Stand-in for DevExpress.XtraTreeList.Painter.SkinElementPainters: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Painter {
    using DevExpress.Utils;
    using DevExpress.Skins;
    using DevExpress.XtraTreeList.ViewInfo;
    public class SkinElementPainters : ElementPainters {
        public SkinElementPainters(PaintLink paintLink) : base(paintLink) { }
        protected Skin Skin { get { return GridSkins.GetSkin(LookAndFeel); } }
        /// <summary>Gives system colors for the empty parts of a default appearance.</summary>
        protected AppearanceDefault UpdateSystemColors(AppearanceDefault info) {
            if(info.ForeColor.IsEmpty) info.ForeColor = SystemColors.ControlText;
            if(info.BackColor.IsEmpty) info.BackColor = SystemColors.Control;
            return info;
        }
        /// <summary>Takes the element's colors where it has them.</summary>
        protected AppearanceDefault UpdateAppearanceCore(AppearanceDefault info, SkinElement element) {
            if(!element.Color.ForeColor.IsEmpty) info.ForeColor = element.Color.ForeColor;
            if(!element.Color.BackColor.IsEmpty) info.BackColor = element.Color.BackColor;
            return info;
        }
    }
}
