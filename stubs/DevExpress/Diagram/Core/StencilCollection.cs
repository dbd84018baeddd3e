// Stand-in for DevExpress.Diagram.Core.StencilCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Diagram.Core
{
    public class StencilCollection : List<string>
    {
        public StencilCollection() { }
        public StencilCollection(string[] stencils) : base(stencils) { }
    }
}
