// Stand-in for DevExpress.XtraEditors.Popup.PopupImageComboBoxEditListBoxForm: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupImageComboBoxEditListBoxForm : PopupBaseForm
    {
        public PopupImageComboBoxEditListBoxForm(ImageComboBoxEdit ownerEdit) : base(ownerEdit) { }
    }
}
