// Stand-in for DevExpress.XtraEditors.Popup.PopupBaseForm: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        public PopupBaseForm(Control ownerEdit) { OwnerEdit = ownerEdit; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
        public Control OwnerEdit { get; }
    }
}
