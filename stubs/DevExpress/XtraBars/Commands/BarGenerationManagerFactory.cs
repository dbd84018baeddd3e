// Stand-in for DevExpress.XtraBars.Commands.BarGenerationManagerFactory: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    public abstract class BarGenerationManagerFactory<TControl, TCommandId> where TCommandId : struct {
        protected abstract RibbonGenerationManager<TControl, TCommandId> CreateRibbonGenerationManagerInstance(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController);
        protected abstract BarGenerationManager<TControl, TCommandId> CreateBarGenerationManagerInstance(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController);
        public BarGenerationManagerBase<TControl, TCommandId> CreateBarGenerationManager(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController) {
            if(container is RibbonControl) return CreateRibbonGenerationManagerInstance(creator, container, barController);
            return CreateBarGenerationManagerInstance(creator, container, barController);
        }
    }
}
