// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItem : Component {
        public string Name { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
