// Stand-in for DevExpress.XtraTreeList.Painter.ElementPainters: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
namespace DevExpress.XtraTreeList.Painter {
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraTreeList.ViewInfo;
    public class ElementPainters {
        public ElementPainters(PaintLink paintLink) { PaintLink = paintLink; }
        public PaintLink PaintLink { get; }
        public UserLookAndFeel LookAndFeel { get { return PaintLink?.LookAndFeel; } }
        public AppearanceDefaultInfo[] GetAppearanceDefault() { return GetAppearanceDefaultCore().ToArray(); }
        /// <summary>
        /// Gives no default appearances in this stub, unlike DevExpress, which supplies them per
        /// element.
        /// </summary>
        protected virtual List<AppearanceDefaultInfo> GetAppearanceDefaultCore() { return new List<AppearanceDefaultInfo>(); }
    }
}
