// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
        public void Add(object item) { base.Add(item as ImageComboBoxItem ?? new ImageComboBoxItem(item?.ToString(), item)); }
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) base.Add(new ImageComboBoxItem(v.ToString(), v)); }
        public ImageComboBoxItem GetItem(object value) { return Find(i => Equals(i.Value, value)); }
    }
}
