// Stand-in for DevExpress.XtraEditors.WindowsFormsSettings: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get { return DevExpress.Utils.AppearanceObject.DefaultFont; } set { DevExpress.Utils.AppearanceObject.DefaultFont = value; } }
        /// <summary>
        /// Only stored here; in DevExpress, turning it on enlarges controls.
        /// </summary>
        public static DevExpress.LookAndFeel.TouchUIMode TouchUIMode { get; set; }
        public static DateTimeCulture PreferredDateTimeCulture { get; set; } = DateTimeCulture.Current;
    }
}
