/*
 * Generates command bars for a GanttControl at run time and provides static helpers for finding
 * and setting up a ribbon. GanttRunTimeBarsGenerator collects candidate containers and lets the
 * base ChooseBarContainer pick one. The candidates are the ribbons among the children of each
 * ancestor, plus an optional BarManager. It also plugs in the Gantt bar controller and
 * GanttBarGenerationManagerFactory, which returns the Gantt ribbon or bar generation manager.
 * GanttUtils searches for ribbons, pages and the focused control. SetupRibbon styles a ribbon and
 * attaches a status bar to a parent control or to the designer's root form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Commands.Internal;
using DevExpress.XtraBars.Commands.Design;

namespace DevExpress.XtraGantt.Ribbon.Internal {
    public class GanttRunTimeBarsGenerator : RunTimeBarsGenerator<GanttControl, GanttCommandId> {
        /// <summary>
        /// Optional. When null, only ribbons found along the parent chain are candidates.
        /// </summary>
        BarManager barManager;
        GanttControl gantt;

        public GanttRunTimeBarsGenerator(GanttControl gantt, BarManager barManager)
            : base(gantt) {
            this.gantt = gantt;
            this.barManager = barManager;
        }

        public override Component GetBarContainer() {
            List<Component> containers = new List<Component>();
            Control parent = gantt.Parent;
            // Walks up from the direct parent to the top, checking only direct children at each
            // level, so a ribbon nested inside a sibling panel is not collected. Ribbons nearer
            // the control are added first.
            while(parent != null) {
                for(int i = 0; i < parent.Controls.Count; i++) {
                    Control c = parent.Controls[i];
                    if(c is RibbonControl) {
                        containers.Add(c);
                    }
                }
                parent = parent.Parent;
            }
            // The BarManager is added after all ribbons.
            if(barManager != null) {
                containers.Add(barManager);
            }
            return ChooseBarContainer(containers);
        }

        protected override ControlCommandBarControllerBase<GanttControl, GanttCommandId> CreateBarController() {
            return new GanttBarController();
        }

        protected override BarGenerationManagerFactory<GanttControl, GanttCommandId> CreateBarGenerationManagerFactory() {
            return new GanttBarGenerationManagerFactory();
        }
    }

    public class GanttBarGenerationManagerFactory : BarGenerationManagerFactory<GanttControl, GanttCommandId> {
        protected override RibbonGenerationManager<GanttControl, GanttCommandId> CreateRibbonGenerationManagerInstance(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<GanttControl, GanttCommandId> barController) {
            return new GanttRibbonGenerationManager(creator, container, barController);
        }

        protected override BarGenerationManager<GanttControl, GanttCommandId> CreateBarGenerationManagerInstance(ControlCommandBarCreator creator, Component container, ControlCommandBarControllerBase<GanttControl, GanttCommandId> barController) {
            return new GanttBarGenerationManager(creator, container, barController);
        }
    }

    public class GanttUtils {
        /// <summary>
        /// Searches only the direct children of the control's form. Returns null when there is no
        /// form or no ribbon at that level.
        /// </summary>
        public static RibbonControl FindRibbon(GanttControl gantt) {
            var form = gantt.FindForm();
            if (form != null) {
                return FindControl(form, typeof(RibbonControl)) as RibbonControl;
            }
            return null;
        }

        public static Control FindControl(Control control, Type t) {
            if (control != null) {
                for (int i = 0; i < control.Controls.Count; i++) {
                    Control child = control.Controls[i];
                    // IsAssignableFrom also accepts subclasses, and the first match in Controls
                    // order wins.
                    if (t.IsAssignableFrom(child.GetType())) return child;
                }
            }
            return null;
        }

        public static Control FindFocusedControl(Control control) {
            IContainerControl container = control as IContainerControl;
            // Descends through ActiveControl until reaching a control that is not a container. For
            // example, form, then container panel, then text box returns the text box. If a
            // container has no active control, the result is null.
            while (container != null) {
                control = container.ActiveControl;
                container = control as IContainerControl;
            }
            return control;
        }

        public static RibbonControl CreateRibbon() {
            return new DevExpress.XtraBars.Ribbon.RibbonControl();
        }

        public static void SetupRibbon(RibbonControl ribbon, Control ganttParentContainer = null) {
            // EndInit sits in finally, so the ribbon leaves init mode even if a setting throws.
            ribbon.BeginInit();
            try {
                ribbon.RibbonStyle = RibbonControlStyle.Office2013;
                ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Above;
                ribbon.Dock = DockStyle.Top;
                // An existing status bar is kept. A new one is created only when none is assigned,
                // and it can come back null.
                if (ribbon.StatusBar == null)
                    ribbon.StatusBar = CreateStatusBar(ribbon, ganttParentContainer);
            }
            finally {
                ribbon.EndInit();
            }
        }

        static RibbonStatusBar CreateStatusBar(RibbonControl ribbon, Control ganttParentContainer) {
            RibbonStatusBar statusBar = new RibbonStatusBar(ribbon);
            // The ribbon's own parent is preferred, and ganttParentContainer is used only when the
            // ribbon has no parent yet.
            Control controlContainer = ribbon.Parent ?? ganttParentContainer;
            if(AddToControlsContainer(controlContainer, statusBar, ribbon.Site)) {
                AddToDesignHostContainer(ribbon, statusBar);
            }
            else {
                // No container could take the status bar, so it is disposed and null is returned,
                // leaving StatusBar unset.
                statusBar.Dispose();
                statusBar = null;
            }
            return statusBar;
        }

        public static Control GetGanttParentForRibbon(GanttControl gantt) {
            // For a control hosted in a dock panel whose manager has a form, that form is
            // returned. Otherwise the control's direct parent is returned.
            ControlContainer container = gantt.Parent as ControlContainer;
            DockPanel panel = null;
            if (container != null)
                panel = container.Panel;
            if (panel == null || panel.DockManager == null || panel.DockManager.Form == null)
                return gantt.Parent;
            return panel.DockManager.Form;            
        }
        static bool AddToControlsContainer(Control controlContainer, RibbonStatusBar statusBar, ISite ribbonSite) {
            if(controlContainer != null) {
                controlContainer.Controls.Add(statusBar);
                return true;
            }
            // Without a parent control, the fallback is the designer host's root Form. An unsited
            // ribbon gets nothing added.
            if(ribbonSite == null)
                return false;
            IDesignerHost host = ribbonSite.GetService(typeof(IDesignerHost)) as IDesignerHost;
            if(host != null) {
                Form form = host.RootComponent as Form;
                if(form != null) {
                    form.Controls.Add(statusBar);
                    return true;
                }
            }
            return false;
        }
        static void AddToDesignHostContainer(RibbonControl ribbon, Component component) {
            IContainer container = GetContainer(ribbon);
            // Registers the status bar with the ribbon's site container. Does nothing when the
            // ribbon is not sited.
            if(container != null) container.Add(component);
        }
        static void RemoveFromContainer(RibbonControl ribbon, Component component) {
            IContainer container = GetContainer(ribbon);
            if(container != null) container.Remove(component);
        }
        static IContainer GetContainer(RibbonControl ribbon) {
            ISite site = ribbon.Site;
            return site != null ? site.Container : null;
        }
        /// <summary>
        /// Top-level pages are searched before pages inside categories, and the first match is
        /// returned.
        /// </summary>
        public static RibbonPage FindPage(RibbonControl ribbonControl, Type pageType) {
            RibbonPage page = FindPageInternal(ribbonControl.Pages, pageType);
            if(page != null) return page;
            foreach(RibbonPageCategory pageCategory in ribbonControl.PageCategories) {
                page = FindPageInternal(pageCategory.Pages, pageType);
                if(page != null) return page;
            }
            return null;
        }
        static RibbonPage FindPageInternal(RibbonPageCollection ribbonPages, Type pageType) {
            foreach(RibbonPage page in ribbonPages) {
                // Uses exact type equality, so unlike FindControl a subclass of pageType does not
                // match.
                if(page.GetType() == pageType) return page;
            }
            return null;
        }
    }
}
