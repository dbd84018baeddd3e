// Stand-in for DevExpress.XtraEditors.ColorPickEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// It works just like this stub's ColorEdit, with no extra picker.
    /// </summary>
    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}
