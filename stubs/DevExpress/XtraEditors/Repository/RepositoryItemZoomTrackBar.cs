// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemZoomTrackBar : RepositoryItem {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public DevExpress.Utils.VertAlignment Alignment { get; set; }
        public int LargeChange { get; set; }
    }
}
