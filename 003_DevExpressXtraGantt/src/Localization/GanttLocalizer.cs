/*
 * Provides the built-in English strings for Gantt captions, ribbon items, print preview and date
 * formats, and installs a resource-based localizer as the default. The static constructor
 * registers a provider built from GanttResLocalizer, which reads the LocalizationRes resources in
 * this assembly and is constructed with a fresh GanttLocalizer holding the in-code table.
 * GetString always goes through Active, so assigning Active changes every later lookup. The
 * in-code table is filled lazily through PopulateStringTable, which calls AddStrings.
 */
using System.Resources;
using System;
using DevExpress.Utils.Internal;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Localization.Internal;
namespace DevExpress.XtraGantt.Localization {
    public class GanttLocalizer : XtraLocalizer<GanttStringId> {
        /// <summary>
        /// Registers one default entry per string id. An id added to GanttStringId but not added
        /// here has no built-in text.
        /// </summary>
        private void AddStrings() {
            // Caption and description deliberately share the same text for this command.
            AddString(GanttStringId.ShowHorzLinesCaption, "Show Horizontal Lines");
            AddString(GanttStringId.ShowHorzLinesDescription, "Show Horizontal Lines");

            AddString(GanttStringId.ChartToolsRibbonPageCategoryCaption, "Gantt Chart Tools");
            AddString(GanttStringId.TaskRibbonPageCaption, "Task");
            AddString(GanttStringId.ViewRibbonPageCaption, "View");
            AddString(GanttStringId.FormatRibbonPageCaption, "Format");
            AddString(GanttStringId.ScheduleRibbonPageGroupCaption, "Schedule");
            AddString(GanttStringId.SplitViewRibbonPageGroupCaption, "Split View");
            AddString(GanttStringId.ColumnsRibbonPageGroupCaption, "Columns");

            AddString(GanttStringId.ChangeAllowResizeCaption, "Allow Resize");
            AddString(GanttStringId.ChangeAllowResizeDescription, "Change Allow Resize");
            
            AddString(GanttStringId.ChoosePanelVisibilityCaption, "Panel Visibility");
            AddString(GanttStringId.ChoosePanelVisibilityDescription, "Choose Visible Panels");

            AddString(GanttStringId.DefaultPanelVisibilityCaption, "Default");
            AddString(GanttStringId.DefaultPanelVisibilityDescription, "Set Default Panel Visibility State");

            AddString(GanttStringId.BothPanelsVisibilityCaption, "Both");
            AddString(GanttStringId.BothPanelsVisibilityDescription, "Set Both Panels Visible");

            AddString(GanttStringId.ChartPanelVisibilityCaption, "Chart");
            AddString(GanttStringId.ChartPanelVisibilityDescription, "Set Chart Panel Visible");

            AddString(GanttStringId.TreePanelVisibilityCaption, "Tree");
            AddString(GanttStringId.TreePanelVisibilityDescription, "Set Tree Panel Visible");

            AddString(GanttStringId.ChooseFixedPanelCaption, "Fixed Panel");
            AddString(GanttStringId.ChooseFixedPanelDescription, "Choose Fixed Panel");

            AddString(GanttStringId.DefaultFixedPanelCaption, "Default");
            AddString(GanttStringId.DefaultFixedPanelDescription, "Set Default Fixed Panel State");

            AddString(GanttStringId.NoneFixedPanelCaption, "None");
            AddString(GanttStringId.NoneFixedPanelDescription, "Set None Fixed Panels");

            AddString(GanttStringId.ChartFixedPanelCaption, "Chart");
            AddString(GanttStringId.ChartFixedPanelDescription, "Set Chart Fixed Panel");

            AddString(GanttStringId.TreeFixedPanelCaption, "Tree");
            AddString(GanttStringId.TreeFixedPanelDescription, "Set Tree Fixed Panel");

            AddString(GanttStringId.PrintPreviewInfoLabel, "Nothing");
            AddString(GanttStringId.PrintPreviewStopOperationButton, "Stop");
            AddString(GanttStringId.PrintPreviewPrintButton, "Print");
            AddString(GanttStringId.PrintPreviewPrintQuickButton, "Print Quick");
            AddString(GanttStringId.PrintPreviewPageSetupButton, "Page Setup");
            AddString(GanttStringId.PrintPreviewZoomInButton, "Zoom In");
            AddString(GanttStringId.PrintPreviewZoomOutButton, "Zoom Out");
            AddString(GanttStringId.PrintPreviewZoom, "Zoom");
            AddString(GanttStringId.PrintPreviewClosePreviewButton, "Close");
            AddString(GanttStringId.PrintPreviewBestFit, "Best Fit");
            AddString(GanttStringId.PrintPreviewGroupPrint, "Print");
            AddString(GanttStringId.PrintPreviewGroupZoom, "Zoom");
            AddString(GanttStringId.PrintPreviewGroupClose, "Close");

            AddString(GanttStringId.YearFormat, "");
            // The long quarter and half-year formats take two composite-format arguments and the
            // short ones take one, so callers must pass values in that order.
            AddString(GanttStringId.LongQuarterFormat, "Qtr {0}, {1}");
            AddString(GanttStringId.QuarterFormat, "Q{0}");
            AddString(GanttStringId.LongHalfYearFormat, "Half {0}, {1}");
            AddString(GanttStringId.HalfYearFormat, "H{0}");
            AddString(GanttStringId.MonthYearFormat, "");
            AddString(GanttStringId.ShortMonthFormat, "");
            AddString(GanttStringId.LongMonthFormat, "");
            AddString(GanttStringId.MonthFormat, "");
            AddString(GanttStringId.DayFormat, "");
            AddString(GanttStringId.LongDayFormat, "");
            AddString(GanttStringId.HourFormat, "");
            AddString(GanttStringId.LongHourFormat, "");
            AddString(GanttStringId.MinuteFormat, "");
            AddString(GanttStringId.LongMinuteFormat, "");
            AddString(GanttStringId.SecondFormat, "");
            AddString(GanttStringId.LongSecondFormat, "");
            AddString(GanttStringId.MillisecondFormat, "");
            AddString(GanttStringId.LongMillisecondFormat, "");
        }

        /// <summary>
        /// Runs once before the first static member access, so GetString and Active already see the
        /// resource localizer as the default provider.
        /// </summary>
        static GanttLocalizer() {
            SetActiveLocalizerProvider(new DefaultActiveLocalizerProvider<GanttStringId>(CreateDefaultLocalizer()));
        }
        /// <summary>
        /// Shared by the static constructor and CreateResXLocalizer, so each call returns a new
        /// GanttResLocalizer instance.
        /// </summary>
        static XtraLocalizer<GanttStringId> CreateDefaultLocalizer() { 
            return new GanttResLocalizer();
        }
        /// <summary>
        /// Hides the base property but forwards to the same generic static, so setting it here or
        /// on XtraLocalizer&lt;GanttStringId&gt; has the same effect.
        /// </summary>
        public static new XtraLocalizer<GanttStringId> Active { get { return XtraLocalizer<GanttStringId>.Active; } set { XtraLocalizer<GanttStringId>.Active = value; } }
        public override XtraLocalizer<GanttStringId> CreateResXLocalizer() {
            return CreateDefaultLocalizer();
        }
        /// <summary>
        /// Resolves the id against whatever localizer is active at call time, not against this
        /// class's own table.
        /// </summary>
        public static string GetString(GanttStringId id) {
            return Active.GetLocalizedString(id);
        }
        protected override void PopulateStringTable() {
            AddStrings();
        }
    }
    /// <summary>
    /// Passes a new GanttLocalizer, with its in-code English table, to the resource-based base
    /// class.
    /// </summary>
    public class GanttResLocalizer : XtraResXLocalizer<GanttStringId> {
        public GanttResLocalizer()
            : base(new GanttLocalizer()) {
        }
        protected override ResourceManager CreateResourceManagerCore() {
            // This base name must match the embedded resource's full name in this assembly.
            // Renaming the namespace or resource file without updating the string breaks resource
            // lookups.
            return new ResourceManager("DevExpress.XtraGantt.Localization.LocalizationRes", typeof(GanttResLocalizer).Assembly);
        }
    }
}
