// Stand-in for DevExpress.Utils.Design.DataAccess.DataAccessMetadata: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Design.DataAccess {
    public static class DataAccessMetadata {
        public const string All = "All";
        public const string Simple = "Simple";
    }
}
