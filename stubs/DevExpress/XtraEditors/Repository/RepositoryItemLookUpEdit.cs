// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public PopupWidthMode PopupWidthMode { get; set; }
        /// <summary>The display text of the data-source row whose value member equals the value.</summary>
        public override string FormatEditValue(object value)
        {
            var list = ListBindingHelper.GetList(DataSource) as IList;
            if (list != null && !string.IsNullOrEmpty(ValueMember))
            {
                foreach (var row in list)
                {
                    var props = TypeDescriptor.GetProperties(row);
                    var v = props[ValueMember]?.GetValue(row);
                    if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString()))
                    {
                        var d = string.IsNullOrEmpty(DisplayMember) ? row : props[DisplayMember]?.GetValue(row);
                        return d?.ToString() ?? string.Empty;
                    }
                }
            }
            return value == null ? (NullText ?? string.Empty) : base.FormatEditValue(value);
        }
        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
