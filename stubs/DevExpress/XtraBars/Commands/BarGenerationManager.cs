// Stand-in for DevExpress.XtraBars.Commands.BarGenerationManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    public class BarGenerationManager<TControl, TCommandId> : BarGenerationManagerBase<TControl, TCommandId> where TCommandId : struct {
        public BarGenerationManager(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController) : base(creator, container, barController) { }
        public override void AddNewBar(string barName, BarInsertMode insertMode) {
            var manager = Container as BarManager;
            if(manager == null) return;
            Bar bar = Creator.CreateBar();
            bar.BarName = barName;
            foreach(BarItem item in CreateItems()) { manager.Items.Add(item); bar.ItemLinks.Add(item); }
            if(insertMode == BarInsertMode.Insert) manager.Bars.Insert(0, bar); else manager.Bars.Add(bar);
        }
    }
}
