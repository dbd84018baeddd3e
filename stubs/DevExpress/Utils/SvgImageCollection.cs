// Stand-in for DevExpress.Utils.SvgImageCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component
    {
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
    }
}
