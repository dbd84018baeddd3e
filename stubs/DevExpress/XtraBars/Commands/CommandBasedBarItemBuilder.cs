// Stand-in for DevExpress.XtraBars.Commands.CommandBasedBarItemBuilder: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public abstract class CommandBasedBarItemBuilder {
        public abstract void PopulateItems(List<BarItem> items, BarCreationContextBase creationContext);
    }
}
