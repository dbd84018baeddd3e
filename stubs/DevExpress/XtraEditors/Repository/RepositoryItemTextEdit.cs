// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public char PasswordChar { get; set; }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
    }
}
