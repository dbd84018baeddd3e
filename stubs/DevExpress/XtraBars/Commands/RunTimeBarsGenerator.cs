// Stand-in for DevExpress.XtraBars.Commands.RunTimeBarsGenerator: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    /// <summary>Adds the command bars of a control to the ribbon or bar manager found for it.</summary>
    public abstract class RunTimeBarsGenerator<TControl, TCommandId> where TCommandId : struct {
        ControlCommandBarControllerBase<TControl, TCommandId> barController;
        protected RunTimeBarsGenerator(TControl control) { Control = control; }
        public TControl Control { get; }
        public abstract Component GetBarContainer();
        protected abstract ControlCommandBarControllerBase<TControl, TCommandId> CreateBarController();
        protected abstract BarGenerationManagerFactory<TControl, TCommandId> CreateBarGenerationManagerFactory();
        /// <summary>A ribbon is preferred to a bar manager.</summary>
        protected Component ChooseBarContainer(List<Component> containers) {
            return containers.Find(c => c is RibbonControl) ?? (containers.Count > 0 ? containers[0] : null);
        }
        public void BeginAddNewBars() {
            barController = CreateBarController();
            barController.Control = Control;
        }
        public void AddNewBars(ControlCommandBarCreator[] creators, string barName, BarInsertMode insertMode) {
            Component container = GetBarContainer();
            if(container == null) return;
            BarGenerationManagerFactory<TControl, TCommandId> factory = CreateBarGenerationManagerFactory();
            foreach(ControlCommandBarCreator creator in creators)
                factory.CreateBarGenerationManager(creator, container, barController).AddNewBar(barName, insertMode);
        }
        public void EndAddNewBars() { }
    }
}
