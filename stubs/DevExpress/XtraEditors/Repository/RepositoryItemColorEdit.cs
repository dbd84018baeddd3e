// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; }
        public DevExpress.XtraEditors.Popup.ColorDialogType ColorDialogType { get; set; }
        public DevExpress.Utils.HorzAlignment ColorAlignment { get; set; }
    }
}
