// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public DevExpress.Utils.VertAlignment Alignment { get; set; }
    }
}
