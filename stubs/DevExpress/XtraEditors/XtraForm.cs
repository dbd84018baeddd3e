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
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Utils.Svg.SvgImage IconOptionsSvgImage { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }
}
