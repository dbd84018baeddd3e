// Stand-in for DevExpress.XtraEditors.XtraForm: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>The screen's DPI (Control.DeviceDpi is missing on Mono's WinForms).</summary>
        public new int DeviceDpi
        {
            get { using (var g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero)) return (int)System.Math.Round(g.DpiX); }
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }
}
