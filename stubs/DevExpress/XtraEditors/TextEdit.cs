// Stand-in for DevExpress.XtraEditors.TextEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            var box = CreateTextBox();
            box.TextChanged += (s, e) => { InnerValueChanged(box.Text); OnTextChanged(e); };
            SetInner(box);
        }
        protected virtual TextBox CreateTextBox() { return new TextBox(); }
        /// <summary>Takes the password, length, read-only and appearance settings of the properties into the text box.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Copied only once, at control creation: later Properties changes do not reach the
            // box, unlike DevExpress, which updates the editor.
            TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            if (Properties.PasswordChar != '\0') TextBox.PasswordChar = Properties.PasswordChar;
            if (Properties.MaxLength > 0) TextBox.MaxLength = Properties.MaxLength;
            TextBox.ReadOnly = Properties.ReadOnly;
            DevExpress.Utils.ControlAppearance.Apply(TextBox, Properties.Appearance);
        }
        protected TextBox TextBox => (TextBox)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override void UpdateInner() { TextBox.Text = Properties.FormatEditValue(EditValue); }
        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value; } }
        public bool ShowToolTips { get; set; }
    }
}
