// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; }
        public GridLookUpViewType ViewType { get; set; }
    }
}
