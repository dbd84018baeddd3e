// Stand-in for DevExpress.Utils.EnumExtensions: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public static class EnumExtensions {
        /// <summary>True when the value equals one of the flags or shares a set bit with it.</summary>
        public static bool HasAnyFlag(this Enum value, params Enum[] flags) {
            long v = Convert.ToInt64(value);
            foreach(Enum flag in flags) {
                long f = Convert.ToInt64(flag);
                if(v == f || (v & f) != 0) return true;
            }
            return false;
        }
    }
}
