// Stand-in for DevExpress.XtraBars.Bars: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) { base.AddRange(bars); }
    }
}
