// Stand-in for DevExpress.Utils.DXCategoryAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}
