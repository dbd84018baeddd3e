// Stand-in for DevExpress.XtraBars.Commands.BarGenerationManagerBase: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    /// <summary>Puts the items a creator builds into a bar container.</summary>
    public abstract class BarGenerationManagerBase<TControl, TCommandId> where TCommandId : struct {
        protected BarGenerationManagerBase(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController) {
            Creator = creator; Container = container; BarController = barController;
        }
        protected ControlCommandBarCreator Creator { get; }
        protected Component Container { get; }
        protected ControlCommandBarControllerBase<TControl, TCommandId> BarController { get; }
        protected List<BarItem> CreateItems() {
            var items = new List<BarItem>();
            Creator.CreateBarItemBuilder().PopulateItems(items, new BarCreationContextBase());
            foreach(BarItem item in items) BarController.AddBarItem(item);
            return items;
        }
        public abstract void AddNewBar(string barName, BarInsertMode insertMode);
    }
}
