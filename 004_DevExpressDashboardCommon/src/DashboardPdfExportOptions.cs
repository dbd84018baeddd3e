/*
 * Holds the settings for exporting a dashboard or a dashboard item to PDF: paper and orientation,
 * document scaling, title and state placement, fonts, filter and parameter output, and per-item
 * layout choices for cards, charts, gauges, grids, maps, pies, pivots, range filters and treemaps.
 * Each setting is a plain field behind a property whose setter stores the value without checks,
 * and the DefaultValue attributes tell designer serialization and property grids which values
 * count as defaults. The obsolete ScaleMode property has no field of its own; it is read from and
 * written into DocumentScaleMode and DashboardAutomaticPageLayout. Assign copies another
 * instance's settings into this one, and the explicit IDashboardExportOptions members let the
 * object act as an export option set that carries only PDF options.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.DashboardCommon.Native;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// Callers can hold this object through IDashboardExportOptions, whose explicit members at the
    /// end of the class report the format as Pdf and expose only this object as the PDF options.
    /// </summary>
    public class DashboardPdfExportOptions : IDashboardReportOptions, IDashboardExportOptions {
        /// <summary>
        /// These constants exist because attribute arguments must be compile-time constants; each
        /// one feeds the DefaultValue attribute of the matching property below, and designer
        /// serialization skips a property whose current value equals that default.
        /// </summary>
        const PaperKind DefaultPaperKind = PaperKind.Letter;
        const DashboardExportPageLayout DefaultPageLayout = DashboardExportPageLayout.Portrait;
        const DashboardExportDocumentScaleMode DefaultDocumentScaleMode = DashboardExportDocumentScaleMode.None;
        const float DefaultScaleFactor = 1.0f;
        const int DefaultAutoFitPageCount = 1;
        /// <summary>
        /// Internal rather than private, so other code in the same assembly can compare against the
        /// same title default.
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
        /// Created eagerly so FontInfo never starts out null and Assign can copy into it directly.
        /// </summary>
        ExportFontInfo fontInfo = new ExportFontInfo();
        /// <summary>
        /// DefaultBoolean is a three-state value, so the title setting can be left at Default
        /// instead of being forced to true or false.
        /// </summary>
        DefaultBoolean showTitle = DefaultBoolean.Default;
        DashboardStateExportPosition dashboardStatePosition;
        PaperKind paperKind = PaperKind.Letter;
        DashboardExportPageLayout pageLayout;
        DashboardExportDocumentScaleMode documentScaleMode;
        float scaleFactor = 1.0f;
        int autoFitPageCount = 1;
        bool cardAutoArrangeContent = true;
        ChartExportSizeMode chartSizeMode = ChartExportSizeMode.Zoom;
        bool chartAutomaticPageLayout;
        bool gaugeAutoArrangeContent = true;
        bool gridFitToPageWidth = true;
        bool gridPrintHeadersOnEveryPage = true;
        MapExportSizeMode mapSizeMode = MapExportSizeMode.Zoom;
        bool mapAutomaticPageLayout;
        bool pieAutoArrangeContent = true;
        bool pivotPrintHeadersOnEveryPage = true;
        RangeFilterExportSizeMode rangeFilterSizeMode = RangeFilterExportSizeMode.Stretch;
        bool rangeFilterAutomaticPageLayout;
        TreemapExportSizeMode treemapSizeMode = TreemapExportSizeMode.Zoom;
        bool treemapAutomaticPageLayout;
        bool exportFilters;
        bool exportParameters;
        bool includeHiddenParameters;
        bool dashboardAutomaticPageLayout = true;

        /// <summary>
        /// NotifyParentProperty(true) on each property makes a property grid refresh the owning
        /// property when this nested value changes.
        /// </summary>
        [DefaultValue(DefaultPaperKind), Description("Gets or sets the type of paper for the exported document."), NotifyParentProperty(true)]
        public PaperKind PaperKind {
            get { return paperKind; }
            set { paperKind = value; }
        }

        [DefaultValue(DefaultPageLayout), Description("Gets or sets the page orientation used to export a dashboard/dashboard item."), NotifyParentProperty(true)]
        public DashboardExportPageLayout PageLayout {
            get { return pageLayout;}
            set { pageLayout = value; }
        }

        /// <summary>
        /// Hidden from property grids, IntelliSense and designer serialization, so only
        /// DocumentScaleMode and DashboardAutomaticPageLayout are persisted and this property only
        /// translates to and from them.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Obsolete("The DashboardPdfExportOptions.ScaleMode property is obsolete now. Use the DocumentScaleMode and DashboardAutomaticPageLayout properties instead.")]
        [Description("Gets or sets the mode for scaling a dashboard/dashboard item in the exported document.")]
        public DashboardExportScaleMode ScaleMode {
            // Combines the two stored settings into the single legacy enum value, so its result
            // changes whenever either DocumentScaleMode or DashboardAutomaticPageLayout is set
            // directly.
            get { return ExportDocumentScaleConverter.ConvertExportDocumentScaleMode(dashboardAutomaticPageLayout, documentScaleMode); }
            set {
                // Both fields are overwritten on every set, so assigning this property discards
                // any earlier DocumentScaleMode and DashboardAutomaticPageLayout values.
                documentScaleMode = ExportDocumentScaleConverter.ConvertExportScaleMode(value);
                // Automatic page layout is turned on only for AutoFitWithinOnePage; any other
                // legacy value, for example a plain scale-factor mode, leaves it false.
                dashboardAutomaticPageLayout = (value == DashboardExportScaleMode.AutoFitWithinOnePage);
            }
        }

        /// <summary>
        /// Stored directly; reading the obsolete ScaleMode afterwards reflects this value together
        /// with DashboardAutomaticPageLayout.
        /// </summary>
        [DefaultValue(DefaultDocumentScaleMode), Description("Gets or sets the mode for scaling a dashboard/dashboard item in the exported document."), NotifyParentProperty(true)]
        public DashboardExportDocumentScaleMode DocumentScaleMode {
            get { return documentScaleMode; }
            set { documentScaleMode = value; }
        }

        /// <summary>
        /// Expressed as a fraction of 1, so 1.0 keeps the original size and 0.5 halves it; the
        /// setter accepts any float, including zero or negative values.
        /// </summary>
        [DefaultValue(DefaultScaleFactor), Description("Gets or sets the scale factor (in fractions of 1), by which a dashboard/dashboard item is scaled in the exported document."), NotifyParentProperty(true)]
        public float ScaleFactor {
            get { return scaleFactor; }
            set { scaleFactor = value; }
        }

        /// <summary>
        /// Stored without a range check, so zero or negative counts reach the exporter unchanged.
        /// </summary>
        [DefaultValue(DefaultAutoFitPageCount), Description("Gets or sets the number of horizontal/vertical pages spanning the total width/height of a dashboard/dashboard item."), NotifyParentProperty(true)]
        public int AutoFitPageCount {
            get { return autoFitPageCount; }
            set { autoFitPageCount = value; }
        }

        /// <summary>
        /// Compared with DefaultShowTitle for serialization, so an explicit True or False is
        /// persisted while Default is not.
        /// </summary>
        [DefaultValue(DefaultShowTitle), Description("Gets or sets whether a dashboard title (or dashboard item’s caption) is included as the exported document title."), NotifyParentProperty(true)]
        public DefaultBoolean ShowTitle {
            get { return showTitle; }
            set { showTitle = value; }
        }

        /// <summary>
        /// The field has no initializer and so starts at the enum's zero value;
        /// DashboardStatePosition is what Assign copies between instances.
        /// </summary>
        [DefaultValue(DefaultDashboardStatePosition), Description("Gets or sets a position of the dashboard state (such as master filter or current parameter values) in the exported document."), NotifyParentProperty(true)]
        public DashboardStateExportPosition DashboardStatePosition {
            get { return dashboardStatePosition; }
            set { dashboardStatePosition = value; }
        }

        /// <summary>
        /// Card, gauge and pie items each have their own auto-arrange flag, all true by default, so
        /// one item type can be switched off without affecting the others.
        /// </summary>
        [DefaultValue(DefaultCardAutoArrangeContent), Description("Gets or sets whether cards within the Card dashboard item are arranged automatically on the exported page."), NotifyParentProperty(true)]
        public bool CardAutoArrangeContent {
            get { return cardAutoArrangeContent; }
            set { cardAutoArrangeContent = value; }
        }

        /// <summary>
        /// Chart, map, range filter and treemap items each pair a size mode with an automatic page
        /// layout flag; the size mode is stored without checks and passed on unchanged.
        /// </summary>
        [DefaultValue(DefaultChartSizeMode), Description("Gets or sets the export size mode for the Chart dashboard item."), NotifyParentProperty(true)]
        public ChartExportSizeMode ChartSizeMode {
            get { return chartSizeMode; }
            set { chartSizeMode = value; }
        }

        [DefaultValue(DefaultChartAutomaticPageLayout), Description("Gets or sets whether the page orientation used to export the Chart dashboard item is selected automatically."), NotifyParentProperty(true)]
        public bool ChartAutomaticPageLayout {
            get { return chartAutomaticPageLayout; }
            set { chartAutomaticPageLayout = value; }
        }

        [DefaultValue(DefaultGaugeAutoArrangeContent), Description("Gets or sets whether gauges within the Gauge dashboard item are arranged automatically on the exported page."), NotifyParentProperty(true)]
        public bool GaugeAutoArrangeContent {
            get { return gaugeAutoArrangeContent; }
            set { gaugeAutoArrangeContent = value; }
        }

        /// <summary>
        /// The grid flags below default to true, so grids fit the page width and repeat headers
        /// unless a caller turns this off.
        /// </summary>
        [DefaultValue(DefaultGridFitToPageWidth), Description("Gets or sets whether the size of the Grid dashboard item is changed according to the width of the exported page."), NotifyParentProperty(true)]
        public bool GridFitToPageWidth {
            get { return gridFitToPageWidth; }
            set { gridFitToPageWidth = value; }
        }

        [DefaultValue(DefaultGridPrintHeadersOnEveryPage), Description("Gets or sets whether to add column headers of the Grid dashboard item to every page."), NotifyParentProperty(true)]
        public bool GridPrintHeadersOnEveryPage {
            get { return gridPrintHeadersOnEveryPage; }
            set { gridPrintHeadersOnEveryPage = value; }
        }

        [DefaultValue(DefaultMapSizeMode), Description("Gets or sets the export size mode for the Map dashboard item."), NotifyParentProperty(true)]
        public MapExportSizeMode MapSizeMode {
            get { return mapSizeMode; }
            set { mapSizeMode = value; }
        }

        [DefaultValue(DefaultMapAutomaticPageLayout), Description("Gets or sets whether the page orientation used to export the Map dashboard item is selected automatically."), NotifyParentProperty(true)]
        public bool MapAutomaticPageLayout {
            get { return mapAutomaticPageLayout; }
            set { mapAutomaticPageLayout = value; }
        }

        [DefaultValue(DefaultPieAutoArrangeContent), Description("Gets or sets whether pies within the Pie dashboard item are arranged automatically on the exported page."), NotifyParentProperty(true)]
        public bool PieAutoArrangeContent {
            get { return pieAutoArrangeContent; }
            set { pieAutoArrangeContent = value; }
        }

        [DefaultValue(DefaultPivotPrintHeadersOnEveryPage), Description("Gets or sets whether to add column headers of the Pivot dashboard item to every page."), NotifyParentProperty(true)]
        public bool PivotPrintHeadersOnEveryPage {
            get { return pivotPrintHeadersOnEveryPage; }
            set { pivotPrintHeadersOnEveryPage = value; }
        }

        [DefaultValue(DefaultRangeFilterSizeMode), Description("Gets or sets the export size mode for the Range Filter dashboard item."), NotifyParentProperty(true)]
        public RangeFilterExportSizeMode RangeFilterSizeMode {
            get { return rangeFilterSizeMode; }
            set { rangeFilterSizeMode = value; }
        }

        [DefaultValue(DefaultRangeFilterAutomaticPageLayout), Description("Gets or sets whether the page orientation used to export the Range Filter dashboard item is selected automatically."), NotifyParentProperty(true)]
        public bool RangeFilterAutomaticPageLayout {
            get { return rangeFilterAutomaticPageLayout; }
            set { rangeFilterAutomaticPageLayout = value; }
        }

        [DefaultValue(DefaultTreemapSizeMode), Description("Gets or sets the export size mode for the Treemap dashboard item."), NotifyParentProperty(true)]
        public TreemapExportSizeMode TreemapSizeMode {
            get { return treemapSizeMode; }
            set { treemapSizeMode = value; }
        }

        [DefaultValue(DefaultTreemapAutomaticPageLayout), Description("Gets or sets whether the page orientation used to export the Treemap dashboard item is selected automatically."), NotifyParentProperty(true)]
        public bool TreemapAutomaticPageLayout {
            get { return treemapAutomaticPageLayout; }
            set { treemapAutomaticPageLayout = value; }
        }

        /// <summary>
        /// ExportFilters, ExportParameters and IncludeHiddenParameters default to false, so the
        /// exported document adds no filter or parameter state unless a caller sets them.
        /// </summary>
        [DefaultValue(DefaultExportFilters), Description("Gets or sets whether to add the state of master filter items to the exported document."), NotifyParentProperty(true)]
        public bool ExportFilters {
            get { return exportFilters; }
            set { exportFilters = value; }
        }

        [DefaultValue(DefaultExportParameters), Description("Gets or sets whether to add current parameter values to the exported document."), NotifyParentProperty(true)]
        public bool ExportParameters {
            get { return exportParameters; }
            set { exportParameters = value; }
        }

        /// <summary>
        /// Stored independently of ExportParameters; the setter does not turn that flag on.
        /// </summary>
        [DefaultValue(DefaultIncludeHiddenParameters), Description("Gets or sets whether to add current values of hidden parameter to the exported document."), NotifyParentProperty(true)]
        public bool IncludeHiddenParameters {
            get { return includeHiddenParameters; }
            set { includeHiddenParameters = value; }
        }

        /// <summary>
        /// Content serialization writes the font object's own properties rather than replacing the
        /// object, and ExpandableObjectConverter lets a property grid expand those properties in
        /// place.
        /// </summary>
        [Description("Provides access to the font settings of the exported document."), TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public ExportFontInfo FontInfo { 
            get { return fontInfo; } 
            // Only code inside the assembly can replace the font object; outside callers change
            // fonts through the existing instance.
            internal set { fontInfo = value; }
        }
        
        /// <summary>
        /// Defaults to true, unlike the per-item automatic page layout flags, which all default to
        /// false.
        /// </summary>
        [DefaultValue(DefaultDashboardAutomaticPageLayout), Description("Gets or sets whether the page orientation used to export a dashboard is selected automatically."), NotifyParentProperty(true)]
        public bool DashboardAutomaticPageLayout {
            get { return dashboardAutomaticPageLayout; }
            set { dashboardAutomaticPageLayout = value; }
        }

        /// <summary>
        /// Copies every setting from the given options into this instance; the obsolete ScaleMode
        /// is not copied itself because its two backing settings are.
        /// </summary>
        public void Assign(DashboardPdfExportOptions pdfExportOptions) {
            // A null source leaves every current setting unchanged instead of throwing.
            if(pdfExportOptions != null) {
                // Copies into this object's own ExportFontInfo through its Assign method, so this
                // instance keeps its own font object reference instead of taking the source's.
                this.FontInfo.Assign(pdfExportOptions.FontInfo);
                // The remaining settings go through the public setters, which just store the
                // values, so the order of these assignments does not change the result.
                this.ShowTitle = pdfExportOptions.ShowTitle;
                this.DashboardStatePosition = pdfExportOptions.DashboardStatePosition;
                this.PaperKind = pdfExportOptions.PaperKind;
                this.PageLayout = pdfExportOptions.PageLayout;
                this.DocumentScaleMode = pdfExportOptions.DocumentScaleMode;
                this.ScaleFactor = pdfExportOptions.ScaleFactor;
                this.AutoFitPageCount = pdfExportOptions.AutoFitPageCount;
                this.CardAutoArrangeContent = pdfExportOptions.CardAutoArrangeContent;
                this.ChartSizeMode = pdfExportOptions.ChartSizeMode;
                this.ChartAutomaticPageLayout = pdfExportOptions.ChartAutomaticPageLayout;
                this.GaugeAutoArrangeContent = pdfExportOptions.GaugeAutoArrangeContent;
                this.GridFitToPageWidth = pdfExportOptions.GridFitToPageWidth;
                this.GridPrintHeadersOnEveryPage = pdfExportOptions.GridPrintHeadersOnEveryPage;
                this.MapSizeMode = pdfExportOptions.MapSizeMode;
                this.MapAutomaticPageLayout = pdfExportOptions.MapAutomaticPageLayout;
                this.PieAutoArrangeContent = pdfExportOptions.PieAutoArrangeContent;
                this.PivotPrintHeadersOnEveryPage = pdfExportOptions.PivotPrintHeadersOnEveryPage;
                this.RangeFilterSizeMode = pdfExportOptions.RangeFilterSizeMode;
                this.RangeFilterAutomaticPageLayout = pdfExportOptions.RangeFilterAutomaticPageLayout;
                this.TreemapSizeMode = pdfExportOptions.TreemapSizeMode;
                this.TreemapAutomaticPageLayout = pdfExportOptions.TreemapAutomaticPageLayout;
                this.ExportFilters = pdfExportOptions.ExportFilters;
                this.ExportParameters = pdfExportOptions.ExportParameters;
                this.IncludeHiddenParameters = pdfExportOptions.IncludeHiddenParameters;
                // Copying this flag along with DocumentScaleMode means ScaleMode on this instance
                // now reads the same legacy value as on the source.
                this.DashboardAutomaticPageLayout = pdfExportOptions.DashboardAutomaticPageLayout;
            }
        }

        #region IDashboardExportOptions implementation
        /// <summary>
        /// No Excel or image settings belong to a PDF option set, so both of these members return
        /// null and callers must check for it.
        /// </summary>
        DashboardExcelExportOptions IDashboardExportOptions.ExcelOptions { get { return null; } }
        DashboardImageExportOptions IDashboardExportOptions.ImageOptions { get { return null; } }
        /// <summary>
        /// Returns this same instance rather than a copy, so changes made through the interface
        /// affect this object.
        /// </summary>
        DashboardPdfExportOptions IDashboardExportOptions.PdfOptions { get { return this; } }
        /// <summary>
        /// Tells a caller holding only the interface that this option set is meant for PDF export.
        /// </summary>
        ExtendedExportFormat IDashboardExportOptions.ExtendedExportFormat { get { return ExtendedExportFormat.Pdf; } }
        #endregion
    }
}
