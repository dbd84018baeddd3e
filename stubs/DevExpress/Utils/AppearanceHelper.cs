// Stand-in for DevExpress.Utils.AppearanceHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public static class AppearanceHelper {
        /// <summary>Fills empty settings of the target from the sources, first source first.</summary>
        public static void Combine(AppearanceObject target, AppearanceObject[] sources) {
            foreach(var s in sources) {
                if(s == null) continue;
                if(target.BackColor.IsEmpty) target.BackColor = s.BackColor;
                if(target.ForeColor.IsEmpty) target.ForeColor = s.ForeColor;
                if(target.BorderColor.IsEmpty) target.BorderColor = s.BorderColor;
            }
        }
    }
}
