/*
 * Holds the settings used when a dashboard or a single dashboard item is printed or exported:
 * paper and orientation, document scaling, title and state placement, per-item-type layout
 * switches, filter and parameter output, and font. Apart from ScaleMode, each property is a plain
 * accessor over its own field, and its DefaultValue attribute takes its argument from the
 * constants. ScaleMode has no field of its own. It is computed from documentScaleMode and
 * dashboardAutomaticPageLayout through ExportDocumentScaleConverter, and writing it sets both.
 * Assign copies another instance's values into this one and keeps the existing ExportFontInfo
 * object.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// Setters only store values and raise no events; NotifyParentProperty(true) only tells a
    /// property grid to refresh the owning property when one of these is edited there.
    /// </summary>
    public class DashboardPrintPreviewOptions : IDashboardReportOptions {
        /// <summary>
        /// These constants are the DefaultValue arguments: the designer compares each property with
        /// its constant to decide whether to persist it and what Reset restores. The initializers
        /// near the end of the class repeat these values as literals instead of reading the
        /// constants, so changing a default means changing both places.
        /// </summary>
        const PaperKind DefaultPaperKind = System.Drawing.Printing.PaperKind.Letter;
        const DashboardExportPageLayout DefaultPageLayout = DashboardExportPageLayout.Portrait;
        const DashboardExportDocumentScaleMode DefaultDocumentScaleMode = DashboardExportDocumentScaleMode.None;
        const float DefaultScaleFactor = 1.0f;
        const int DefaultAutoFitPageCount = 1;
        /// <summary>
        /// Internal rather than private, so this is the one default here that other code in the
        /// assembly can read.
        /// </summary>
        internal const DefaultBoolean DefaultShowTitle = DefaultBoolean.Default;
        const DashboardStateExportPosition DefaultDashboardStatePosition = DashboardStateExportPosition.Below;
        const bool DefaultCardAutoArrangeContent = true;
        const ChartExportSizeMode DefaultChartSizeMode = ChartExportSizeMode.Zoom;
        const bool DefaultChartAutomaticPageLayout = false;
        const bool DefaultGaugeAutoArrangeContent = true;
        const bool DefaultGridFitToPageWidth = true;
        const bool DefaultGridPrintHeadersOnEveryPage = true;
        const MapExportSizeMode DefaultMapSizeMode = MapExportSizeMode.Zoom;
        const bool DefaultMapAutomaticPageLayout = false;
        const bool DefaultPieAutoArrangeContent = true;
        const bool DefaultPivotPrintHeadersOnEveryPage = true;
        const RangeFilterExportSizeMode DefaultRangeFilterSizeMode = RangeFilterExportSizeMode.Stretch;
        const bool DefaultRangeFilterAutomaticPageLayout = false;
        const TreemapExportSizeMode DefaultTreemapSizeMode = TreemapExportSizeMode.Zoom;
        const bool DefaultTreemapAutomaticPageLayout = false;
        const bool DefaultExportFilters = false;
        const bool DefaultExportParameters = false;
        const bool DefaultIncludeHiddenParameters = false;
        const bool DefaultDashboardAutomaticPageLayout = true;

        /// <summary>
        /// These fields have no initializer, so a new instance starts with the zero value of each
        /// type instead of the constants; for the booleans that is false, which matches each of
        /// their defaults.
        /// </summary>
        DashboardStateExportPosition dashboardStatePosition;
        DashboardExportPageLayout pageLayout;
        DashboardExportDocumentScaleMode documentScaleMode;
        bool chartAutomaticPageLayout;
        bool mapAutomaticPageLayout;
        bool rangeFilterAutomaticPageLayout;
        bool treemapAutomaticPageLayout;
        bool exportFilters;
        bool exportParameters;
        bool includeHiddenParameters;

        [DefaultValue(DefaultPaperKind)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the type of paper for the printed document.")]
        public PaperKind PaperKind {
            get { return paperKind; }
            set {
                paperKind = value;
            }
        }
        [DefaultValue(DefaultPageLayout)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the page orientation used to print a dashboard/dashboard item.")]
        public DashboardExportPageLayout PageLayout {
            get { return pageLayout; }
            set {
                pageLayout = value;
            }
        }

        /// <summary>
        /// Marked obsolete and hidden from the property grid, from editor completion and from
        /// designer serialization, so only DocumentScaleMode and DashboardAutomaticPageLayout are
        /// persisted.
        /// </summary>
        [
        Obsolete("The DashboardPrintPreviewOptions.ScaleMode property is obsolete now. Use the DocumentScaleMode and DashboardAutomaticPageLayout properties instead."),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Gets or sets the mode for scaling a dashboard/dashboard item in the printed document.")
        ]
        public DashboardExportScaleMode ScaleMode {
            // The automatic-layout flag takes precedence: while it is true this reads
            // AutoFitWithinOnePage whatever documentScaleMode holds.
            get { return ExportDocumentScaleConverter.ConvertExportDocumentScaleMode(dashboardAutomaticPageLayout, documentScaleMode); }
            set {
                // Both fields are overwritten. Assigning AutoFitWithinOnePage stores None with the
                // flag true and reads back as AutoFitWithinOnePage. Assigning UseScaleFactor
                // stores UseScaleFactor, clears the flag and reads back unchanged. Assigning
                // AutoFitToPageWidth stores AutoFitToPagesWidth.
                documentScaleMode = ExportDocumentScaleConverter.ConvertExportScaleMode(value);
                dashboardAutomaticPageLayout = value == DashboardExportScaleMode.AutoFitWithinOnePage;
            }
        }

        /// <summary>
        /// Setting this alone leaves DashboardAutomaticPageLayout as it is, so the obsolete
        /// ScaleMode keeps reporting AutoFitWithinOnePage until that flag is false.
        /// </summary>
        [DefaultValue(DefaultDocumentScaleMode)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the mode for scaling a dashboard/dashboard item in the printed document.")]
        public DashboardExportDocumentScaleMode DocumentScaleMode {
            get { return documentScaleMode; }
            set {
                documentScaleMode = value;
            }
        }
        [DefaultValue(DefaultScaleFactor)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the scale factor (in fractions of 1), by which a dashboard/dashboard item is scaled in the printed document.")]
        public float ScaleFactor {
            get { return scaleFactor; }
            set {
                // Stored unchanged, with no range check on zero, negative or NaN values.
                scaleFactor = value;
            }
        }
        [DefaultValue(DefaultAutoFitPageCount)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the number of horizontal/vertical pages spanning the total width/height of a dashboard/dashboard item.")]
        public int AutoFitPageCount {
            get { return autoFitPageCount; }
            set {
                // Any int is stored as given, including zero or negative counts.
                autoFitPageCount = value;
            }
        }
        /// <summary>
        /// The attribute names DefaultBoolean.Default directly, the same value as DefaultShowTitle
        /// and the field initializer; Default is the third state besides True and False.
        /// </summary>
        [DefaultValue(DevExpress.Utils.DefaultBoolean.Default)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether a dashboard title (or dashboard item’s caption) is included as the printed document title.")]
        public DevExpress.Utils.DefaultBoolean ShowTitle {
            get { return showTitle; }
            set {
                showTitle = value;
            }
        }
        [DefaultValue(DefaultDashboardStatePosition)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets a position of the dashboard state (such as master filter or current parameter values) in the printed document.")]
        public DashboardStateExportPosition DashboardStatePosition {
            get { return dashboardStatePosition; }
            set {
                dashboardStatePosition = value;
            }
        }
        [DefaultValue(DefaultCardAutoArrangeContent)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether cards within the Card dashboard item are arranged automatically on the printed page.")]
        public bool CardAutoArrangeContent {
            get { return cardAutoArrangeContent; }
            set {
                cardAutoArrangeContent = value;
            }
        }

        [DefaultValue(DefaultChartSizeMode)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the print size mode for the Chart dashboard item.")]
        public ChartExportSizeMode ChartSizeMode {
            get { return chartSizeMode; }
            set {
                chartSizeMode = value;
            }
        }
        [DefaultValue(DefaultChartAutomaticPageLayout)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether the page orientation used to print the Chart dashboard item is selected automatically.")]
        public bool ChartAutomaticPageLayout {
            get { return chartAutomaticPageLayout; }
            set {
                chartAutomaticPageLayout = value;
            }
        }
        [DefaultValue(DefaultGaugeAutoArrangeContent)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether gauges within the Gauge dashboard item are arranged automatically on the printed page.")]
        public bool GaugeAutoArrangeContent {
            get { return gaugeAutoArrangeContent; }
            set {
                gaugeAutoArrangeContent = value;
            }
        }
        [DefaultValue(DefaultGridFitToPageWidth)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether the size of the Grid dashboard item is changed according to the width of the printed page.")]
        public bool GridFitToPageWidth {
            get { return gridFitToPageWidth; }
            set {
                gridFitToPageWidth = value;
            }
        }
        [DefaultValue(DefaultGridPrintHeadersOnEveryPage)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether to add column headers of the Grid dashboard item to every page.")]
        public bool GridPrintHeadersOnEveryPage {
            get { return gridPrintHeadersOnEveryPage; }
            set {
                gridPrintHeadersOnEveryPage = value;
            }
        }
        [DefaultValue(DefaultMapSizeMode)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the print size mode for the Map dashboard item.")]
        public MapExportSizeMode MapSizeMode {
            get { return mapSizeMode; }
            set {
                mapSizeMode = value;
            }
        }
        [DefaultValue(DefaultMapAutomaticPageLayout)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether the page orientation used to print the Map dashboard item is selected automatically.")]
        public bool MapAutomaticPageLayout {
            get { return mapAutomaticPageLayout; }
            set {
                mapAutomaticPageLayout = value;
            }
        }

        [DefaultValue(DefaultPieAutoArrangeContent)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether pies within the Pie dashboard item are arranged automatically on the printed page.")]
        public bool PieAutoArrangeContent {
            get { return pieAutoArrangeContent; }
            set {
                pieAutoArrangeContent = value;
            }
        }
        [DefaultValue(DefaultPivotPrintHeadersOnEveryPage)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether to add column headers of the Pivot dashboard item to every page.")]
        public bool PivotPrintHeadersOnEveryPage {
            get { return pivotPrintHeadersOnEveryPage; }
            set {
                pivotPrintHeadersOnEveryPage = value;
            }
        }
        [DefaultValue(DefaultRangeFilterSizeMode)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the print size mode for the Range Filter dashboard item.")]
        public RangeFilterExportSizeMode RangeFilterSizeMode {
            get { return rangeFilterSizeMode; }
            set {
                rangeFilterSizeMode = value;
            }
        }
        [DefaultValue(DefaultRangeFilterAutomaticPageLayout)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether the page orientation used to print the Range Filter dashboard item is selected automatically.")]
        public bool RangeFilterAutomaticPageLayout {
            get { return rangeFilterAutomaticPageLayout; }
            set {
                rangeFilterAutomaticPageLayout = value;
            }
        }
        [DefaultValue(DefaultTreemapSizeMode)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets the print size mode for the Treemap dashboard item.")]
        public TreemapExportSizeMode TreemapSizeMode {
            get { return treemapSizeMode; }
            set {
                treemapSizeMode = value;
            }
        }
        [DefaultValue(DefaultTreemapAutomaticPageLayout)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether the page orientation used to print the Treemap dashboard item is selected automatically.")]
        public bool TreemapAutomaticPageLayout {
            get { return treemapAutomaticPageLayout; }
            set {
                treemapAutomaticPageLayout = value;
            }
        }

        [DefaultValue(DefaultExportFilters)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether to add the state of master filter items to the printed document.")]
        public bool ExportFilters {
            get { return exportFilters; }
            set {
                exportFilters = value;
            }
        }

        [DefaultValue(DefaultExportParameters)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether to add current parameter values to the printed document.")]
        public bool ExportParameters {
            get { return exportParameters; }
            set {
                exportParameters = value;
            }
        }
        /// <summary>
        /// Stored independently of ExportParameters; nothing in this class ties the two together.
        /// </summary>
        [DefaultValue(DefaultIncludeHiddenParameters)]
        [NotifyParentProperty(true)]
        [Description("Gets or sets whether to add current values of hidden parameter to the printed document.")]
        public bool IncludeHiddenParameters {
            get { return includeHiddenParameters; }
            set {
                includeHiddenParameters = value;
            }
        }
        /// <summary>
        /// Content serialization makes the designer write the sub-properties of the existing
        /// ExportFontInfo rather than a new object, and ExpandableObjectConverter lets the property
        /// grid expand it. Because the setter is internal, code outside the assembly can change the
        /// font only through the instance's own properties.
        /// </summary>
        [
        Description("Provides access to the font settings of the printed document."),
        TypeConverter(typeof(ExpandableObjectConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        NotifyParentProperty(true)
        ]
        public ExportFontInfo FontInfo {
            get { return fontInfo; }
            internal set { fontInfo = value; }
        }

        /// <summary>
        /// Created with the instance, so FontInfo is non-null on a new object; Assign relies on
        /// this because it copies into this object instead of replacing it.
        /// </summary>
        ExportFontInfo fontInfo = new ExportFontInfo();
        DefaultBoolean showTitle = DefaultBoolean.Default;
        PaperKind paperKind = System.Drawing.Printing.PaperKind.Letter;
        float scaleFactor = 1.0f;
        int autoFitPageCount = 1;
        bool cardAutoArrangeContent = true;
        ChartExportSizeMode chartSizeMode = ChartExportSizeMode.Zoom;
        bool gaugeAutoArrangeContent = true;
        bool gridFitToPageWidth = true;
        bool gridPrintHeadersOnEveryPage = true;
        MapExportSizeMode mapSizeMode = MapExportSizeMode.Zoom;
        bool pieAutoArrangeContent = true;
        bool pivotPrintHeadersOnEveryPage = true;
        RangeFilterExportSizeMode rangeFilterSizeMode = RangeFilterExportSizeMode.Stretch;
        TreemapExportSizeMode treemapSizeMode = TreemapExportSizeMode.Zoom;
        /// <summary>
        /// Starts as true, unlike the per-item page-layout flags, so a new instance reports the
        /// obsolete ScaleMode as AutoFitWithinOnePage.
        /// </summary>
        bool dashboardAutomaticPageLayout = true;

        [
        DefaultValue(DefaultDashboardAutomaticPageLayout),
        NotifyParentProperty(true),
        Description("Gets or sets whether the page orientation used to print a dashboard is selected automatically.")
        ]
        public bool DashboardAutomaticPageLayout {
            get { return dashboardAutomaticPageLayout; }
            set {
                dashboardAutomaticPageLayout = value; }
        }

        /// <summary>
        /// Copies every setting except the obsolete ScaleMode, which needs no copy because it is
        /// computed from the copied DocumentScaleMode and DashboardAutomaticPageLayout. Each value
        /// goes through the public setter, and none of the setters has side effects, so the order
        /// of the assignments does not matter.
        /// </summary>
        public void Assign(DashboardPrintPreviewOptions printPreviewOptions) {
            // A null source is ignored and leaves every current value in place.
            if(printPreviewOptions != null) {
                // Copies the font values into this instance's own ExportFontInfo, so references to
                // it held elsewhere stay valid and this call does not make the two option objects
                // share a font object. The source's FontInfo must be non-null, because
                // ExportFontInfo.Assign reads from it.
                FontInfo.Assign(printPreviewOptions.FontInfo);
                ShowTitle = printPreviewOptions.ShowTitle;
                DashboardStatePosition = printPreviewOptions.DashboardStatePosition;
                PaperKind = printPreviewOptions.PaperKind;
                PageLayout = printPreviewOptions.PageLayout; 
                DocumentScaleMode = printPreviewOptions.DocumentScaleMode;
                ScaleFactor = printPreviewOptions.ScaleFactor;
                AutoFitPageCount = printPreviewOptions.AutoFitPageCount;   
                CardAutoArrangeContent = printPreviewOptions.CardAutoArrangeContent;
                ChartSizeMode = printPreviewOptions.ChartSizeMode;
                ChartAutomaticPageLayout = printPreviewOptions.ChartAutomaticPageLayout;
                GaugeAutoArrangeContent = printPreviewOptions.GaugeAutoArrangeContent;
                GridFitToPageWidth = printPreviewOptions.GridFitToPageWidth;
                GridPrintHeadersOnEveryPage = printPreviewOptions.GridPrintHeadersOnEveryPage;
                MapSizeMode = printPreviewOptions.MapSizeMode;
                MapAutomaticPageLayout = printPreviewOptions.MapAutomaticPageLayout;
                PieAutoArrangeContent = printPreviewOptions.PieAutoArrangeContent;
                PivotPrintHeadersOnEveryPage = printPreviewOptions.PivotPrintHeadersOnEveryPage;
                RangeFilterSizeMode = printPreviewOptions.RangeFilterSizeMode;
                RangeFilterAutomaticPageLayout = printPreviewOptions.RangeFilterAutomaticPageLayout;
                TreemapSizeMode = printPreviewOptions.TreemapSizeMode;
                TreemapAutomaticPageLayout = printPreviewOptions.TreemapAutomaticPageLayout;
                ExportFilters = printPreviewOptions.ExportFilters;
                ExportParameters = printPreviewOptions.ExportParameters;
                IncludeHiddenParameters = printPreviewOptions.IncludeHiddenParameters;
                DashboardAutomaticPageLayout = printPreviewOptions.DashboardAutomaticPageLayout;
            }
        }
    }
}
