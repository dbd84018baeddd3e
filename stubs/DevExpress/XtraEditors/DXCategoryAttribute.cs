// Stand-in for DevExpress.XtraEditors.DXCategoryAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}
