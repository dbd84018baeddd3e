// Stand-in for DevExpress.XtraBars.BarManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars {
    public class BarManager : Component {
        public List<Bar> Bars { get; } = new List<Bar>();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
    }
}
