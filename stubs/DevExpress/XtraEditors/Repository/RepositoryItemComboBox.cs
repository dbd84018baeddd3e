// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownItemHeight { get; set; }
        public AppearanceObjectHolder AppearanceDropDown { get; } = new AppearanceObjectHolder();
    }
}
