// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        /// <summary>
        /// This list is apart from the base Items, which stays empty here; in DevExpress both names
        /// reach one collection.
        /// </summary>
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public override string FormatEditValue(object value)
        {
            foreach (var i in Items) if (Equals(i.Value, value)) return i.Description;
            return base.FormatEditValue(value);
        }
        public event DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemImageComboBox source) { Items.Clear(); Items.AddRange(source.Items.ToArray()); SmallImages = source.SmallImages; LargeImages = source.LargeImages; } }
        public void RaiseDrawItem(DevExpress.XtraEditors.ListBoxDrawItemEventArgs e) { DrawItem?.Invoke(OwnerEdit ?? (object)this, e); }
    }
}
