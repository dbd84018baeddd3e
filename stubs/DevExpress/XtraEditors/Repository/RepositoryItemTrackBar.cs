// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTrackBar: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int TickFrequency { get; set; } = 1;
        public DevExpress.Utils.AppearanceObject LabelAppearance { get; } = new DevExpress.Utils.AppearanceObject();
        public int LargeChange { get; set; }
        public bool ShowLabels { get; set; }
    }
}
