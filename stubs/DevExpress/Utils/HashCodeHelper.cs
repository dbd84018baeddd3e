// Stand-in for DevExpress.Utils.HashCodeHelper: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
    public static class HashCodeHelper {
        public static int Calculate(int hash1, int hash2) { unchecked { return (hash1 * 397) ^ hash2; } }
    }
}
