// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Both events fire together here, while DevExpress raises ButtonPressed on press and
        /// ButtonClick after release.
        /// </summary>
        public void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }
}
