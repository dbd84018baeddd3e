// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemProgressBar : RepositoryItem {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }
}
