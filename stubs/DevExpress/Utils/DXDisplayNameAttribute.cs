// Stand-in for DevExpress.Utils.DXDisplayNameAttribute: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.All)]
    public class DXDisplayNameAttribute : DisplayNameAttribute {
        /// <summary>
        /// The display name is resourceName itself; unlike the library, no resource is looked up.
        /// </summary>
        public DXDisplayNameAttribute(Type resourceFinder, string resourceFileName, string resourceName) : base(resourceName) { }
    }
}
