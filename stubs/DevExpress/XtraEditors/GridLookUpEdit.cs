// Stand-in for DevExpress.XtraEditors.GridLookUpEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        /// <summary>
        /// This rewords each drop-down list entry, not just the shown edit text as in DevExpress.
        /// </summary>
        protected override string DisplayTextOf(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }
    }
}
