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
        bool useSystemPasswordChar;
        /// <summary>Set after the editor is shown (a show-password button), the text box takes it at once.</summary>
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; if (OwnerEdit?.Controls.Count > 0 && OwnerEdit.Controls[0] is TextBox box) box.UseSystemPasswordChar = value; } }
        public char PasswordChar { get; set; }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
    }
}
