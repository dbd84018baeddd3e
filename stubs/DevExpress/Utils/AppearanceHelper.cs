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
        /// <summary>As Combine, then fills what is still empty from the default appearance.</summary>
    public static void Combine(AppearanceObject target, AppearanceObject[] sources, AppearanceDefault defaultAppearance, bool reset) {
        Combine(target, sources);
        if(defaultAppearance == null) return;
        if(target.BackColor.IsEmpty) target.BackColor = defaultAppearance.BackColor;
        if(target.ForeColor.IsEmpty) target.ForeColor = defaultAppearance.ForeColor;
        if(target.BorderColor.IsEmpty) target.BorderColor = defaultAppearance.BorderColor;
    }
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
