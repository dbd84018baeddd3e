/*
 * Attaches a Gantt ribbon to a Gantt control. CreateRibbon reuses a ribbon found for the control,
 * or builds one and adds it to a parent control. InitializeRibbon then sets that ribbon up, wires
 * it into a RibbonForm parent and fills it with the default Gantt bars. GanttBarController holds
 * the ribbon a bar controller works with and re-subscribes ribbon events whenever that ribbon is
 * swapped.
 */
#pragma warning disable 1591
#pragma warning disable 618
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Commands.Design;
using DevExpress.XtraBars.Commands.Internal;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGantt.Ribbon.Internal;
namespace DevExpress.XtraGantt.Ribbon {
    [DXToolboxItem(false)]
    public class GanttBarController : ControlCommandBarControllerBase<GanttControl, GanttCommandId> {
        RibbonControl ribbonCore;
        public GanttBarController() {
        }
        [DefaultValue(null)]
        public RibbonControl RibbonControl {
            get { return ribbonCore; }
            set {
                // Assigning the same ribbon again returns early, so events are never unhooked and
                // rehooked needlessly; a different ribbon is unhooked before the field changes and
                // the new one hooked after.
                if(RibbonControl == value)
                    return;
                if(RibbonControl != null) {
                    UnsubscribeRibbonEvents();
                }
                this.ribbonCore = value;
                if(RibbonControl != null) {
                    SubscribeRibbonEvents();
                }
            }
        }
        void SubscribeRibbonEvents() {
        }
        void UnsubscribeRibbonEvents() {
        }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class GanttRibbonGenerationExtension {
        public static void CreateRibbon(this GanttControl ganttControl) {
            RibbonControl ribbon = GanttUtils.FindRibbon(ganttControl);
            if(ribbon == null) {
                ribbon = GanttUtils.CreateRibbon();
                ribbon.AutoHideEmptyItems = true;
                Control ganttParent = GanttUtils.GetGanttParentForRibbon(ganttControl);
                // Only a newly created ribbon needs a parent, and without one it could not be
                // shown, so the call stops here with InvalidOperationException.
                if(ganttParent == null)
                    throw new InvalidOperationException();
                ganttParent.Controls.Add(ribbon);
            }
            InitializeRibbon(ganttControl, ribbon);
        }
        static void InitializeRibbon(GanttControl ganttControl, RibbonControl ribbon) {
            // Only a direct RibbonForm parent gets the ribbon and its status bar assigned; any
            // other parent is left as is.
            RibbonForm form = ganttControl.Parent as RibbonForm;
            GanttUtils.SetupRibbon(ribbon, null);
            if(form != null) {
                form.Ribbon = ribbon;
                form.StatusBar = ribbon.StatusBar;
            }
            // Bars are generated through the ribbon's manager, then command states are refreshed
            // on idle so new items show current values.
            GanttBarsHelper.AddDefaultBars(new GanttRunTimeBarsGenerator(ganttControl, ribbon.Manager));
            ganttControl.UpdateUICommandsOnIdle();
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 618
