/*
 * Holds the settings for exporting a dashboard or dashboard item to an image: format, resolution
 * in dpi, scale factor, title display, font, and whether master filter state and parameter values
 * are added. Through IDashboardExportOptions it reports itself as the image options and returns
 * null for the Excel and PDF options. Assign copies every setting from another instance and merges
 * the font settings into the existing ExportFontInfo.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.DataAccess.Native.Printing;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Printing.Native;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon {
	public class DashboardImageExportOptions : IDashboardExportOptions {
		const DefaultBoolean DefaultShowTitle = DefaultBoolean.Default;
		const int DefaultResolution = 96;
		const DashboardExportImageFormat DefaultFormat = DashboardExportImageFormat.Png;
		const float DefaultScaleFactor = 1f;
		const bool DefaultExportFilters = false;
		const bool DefaultExportParameters = false;
		const bool DefaultIncludeHiddenParameters = false;
		/// <summary>
		/// Each field starts at the constant named in its property's DefaultValue attribute, so a
		/// new instance shows every property as unchanged in the designer.
		/// </summary>
		DefaultBoolean showTitle = DefaultShowTitle;
		int resolution = DefaultResolution;
		DashboardExportImageFormat format = DefaultFormat;
		float scaleFactor = DefaultScaleFactor;
		bool exportFilters = DefaultExportFilters;
		bool exportParameters = DefaultExportParameters;
		bool includeHiddenParameters = DefaultIncludeHiddenParameters;
		/// <summary>
		/// Created with each instance. Assign keeps it as the same object, and its internal setter
		/// allows replacing it only from within the assembly.
		/// </summary>
		ExportFontInfo fontInfo = new ExportFontInfo();
		[DescriptionAttribute("Gets or sets whether a dashboard title (or dashboard item’s caption) is included as the exported document title."), DefaultValue(DefaultShowTitle), NotifyParentProperty(true)  ]
		public DefaultBoolean ShowTitle { get { return showTitle; } set { showTitle = value; } }
		/// <summary>
		/// Resolution and ScaleFactor are stored as given, with no range enforced here. Their
		/// defaults are 96 dpi and a factor of 1.
		/// </summary>
		[DescriptionAttribute("Gets or sets the resolution (in dpi) used to export a dashboard/dashboard item to an image."), DefaultValue(DefaultResolution), NotifyParentProperty(true)]
		public int Resolution { get { return resolution; } set { resolution = value; } }
		[DescriptionAttribute("Gets or sets an image format in which the dashboard/dashboard item is exported."), DefaultValue(DefaultFormat)  , NotifyParentProperty(true)]
		public DashboardExportImageFormat Format { get { return format; } set { format = value; } }
		[DescriptionAttribute("Gets or sets the scale factor (in fractions of 1), by which a dashboard/dashboard item is scaled in the exported document."), DefaultValue(DefaultScaleFactor), NotifyParentProperty(true)]
		public float ScaleFactor { get { return scaleFactor; } set { scaleFactor = value; } }
		[DefaultValue(DefaultExportFilters)]
		[Description("Gets or sets whether to add the state of master filter items to the exported document.")]
		[NotifyParentProperty(true)]
		public bool ExportFilters { get { return exportFilters; } set { exportFilters = value; } }
		[DefaultValue(DefaultExportParameters)]
		[Description("Gets or sets whether to add current parameter values to the exported document.")]
		[NotifyParentProperty(true)]
		public bool ExportParameters { get { return exportParameters; } set { exportParameters = value; } }
		[DefaultValue(DefaultIncludeHiddenParameters)]
		[Description("Gets or sets whether to add current values of a hidden parameter to the exported document.")]
		[NotifyParentProperty(true)]
		public bool IncludeHiddenParameters { get { return includeHiddenParameters; } set { includeHiddenParameters = value; } }
		/// <summary>
		/// ExpandableObjectConverter shows the font settings as nested properties in a property
		/// grid. DesignerSerializationVisibility.Content makes the designer serializer write the
		/// font object's members instead of assigning a new object.
		/// </summary>
		[DescriptionAttribute("Provides access to the font settings of the exported document."), NotifyParentProperty(true), TypeConverter(typeof(ExpandableObjectConverter))  , DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ExportFontInfo FontInfo { get { return fontInfo; } internal set { fontInfo = value; } }
		/// <summary>
		/// These explicit interface members mark this as the image options. ImageOptions returns
		/// this, ExtendedExportFormat reports Image, and ExcelOptions and PdfOptions return null.
		/// </summary>
		DashboardExcelExportOptions IDashboardExportOptions.ExcelOptions { get { return null; } }
		DashboardImageExportOptions IDashboardExportOptions.ImageOptions { get { return this; } }
		DashboardPdfExportOptions IDashboardExportOptions.PdfOptions { get { return null; } }
		ExtendedExportFormat IDashboardExportOptions.ExtendedExportFormat { get { return ExtendedExportFormat.Image; } }
		/// <summary>
		/// A null source leaves this instance unchanged. Scalar settings are copied through the
		/// setters, while FontInfo.Assign is called on the existing font object, so references to
		/// this FontInfo held elsewhere stay valid.
		/// </summary>
		public void Assign(DashboardImageExportOptions imageExportOptions) {
			if (imageExportOptions != null) {
				Format = imageExportOptions.Format;
				ShowTitle = imageExportOptions.ShowTitle;
				ScaleFactor = imageExportOptions.ScaleFactor;
				Resolution = imageExportOptions.Resolution;
				FontInfo.Assign(imageExportOptions.FontInfo);
				ExportFilters = imageExportOptions.ExportFilters;
				ExportParameters = imageExportOptions.ExportParameters;
				IncludeHiddenParameters = imageExportOptions.IncludeHiddenParameters;
			}
		}
	}
}
