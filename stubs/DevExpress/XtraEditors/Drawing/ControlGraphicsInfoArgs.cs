// Stand-in for DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        /// <summary>
        /// These properties are never set, so they stay null or empty.
        /// </summary>
        public object ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
    }
}
