// Stand-in for DevExpress.XtraBars.Commands.RibbonGenerationManager: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Commands {
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    public abstract class RibbonGenerationManager<TControl, TCommandId> : BarGenerationManagerBase<TControl, TCommandId> where TCommandId : struct {
        protected RibbonGenerationManager(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<TControl, TCommandId> barController) : base(creator, container, barController) { }
        protected abstract TCommandId EmptyCommandId { get; }
        /// <summary>Finds or makes the creator's page and page group on the ribbon and adds the items to the group.</summary>
        public override void AddNewBar(string barName, BarInsertMode insertMode) {
            var ribbon = Container as RibbonControl;
            if(ribbon == null) return;
            RibbonPage page = ribbon.Pages.Find(p => p.GetType() == Creator.SupportedRibbonPageType);
            if(page == null) { page = Creator.CreateRibbonPageInstance(); ribbon.Pages.Add(page); }
            RibbonPageGroup group = page.Groups.Find(g => g.GetType() == Creator.SupportedRibbonPageGroupType);
            if(group == null) { group = Creator.CreateRibbonPageGroupInstance(); page.Groups.Add(group); }
            foreach(BarItem item in CreateItems()) { ribbon.Items.Add(item); group.ItemLinks.Add(item); }
        }
    }
}
