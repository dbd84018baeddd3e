// Stand-in for DevExpress.XtraEditors.MemoEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        /// <summary>
        /// The box is always multiline with a vertical scroll bar because Properties.ScrollBars is
        /// never read, unlike DevExpress.
        /// </summary>
        protected override TextBox CreateTextBox() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public int CalcAutoHeight() { var lines = Math.Max(1, TextBox.Lines.Length); return lines * TextBox.Font.Height + 8; }
    }
}
