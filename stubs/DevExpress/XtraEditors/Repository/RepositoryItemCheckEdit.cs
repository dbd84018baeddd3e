// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public DevExpress.XtraEditors.Controls.CheckBoxOptions CheckBoxOptions { get; } = new DevExpress.XtraEditors.Controls.CheckBoxOptions();
    }
}
