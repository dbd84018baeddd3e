// Stand-in for DevExpress.XtraPrinting.Preview.PreviewDocument: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraPrinting.Preview {
    public class PreviewDocument {
        public List<Image> Pages { get; } = new List<Image>();
    }
}
