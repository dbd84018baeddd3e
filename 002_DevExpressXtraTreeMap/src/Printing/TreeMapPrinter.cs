/*
 * Connects the tree map control to the printing system. As an IPrintable it receives a printing
 * system and link, and makes its supported commands visible. When asked for the "Detail" area it
 * renders the control into a bitmap or metafile and places that image as a brick, sized by
 * PrintOptions.SizeMode. Print, preview and document exports go through a lazily created
 * ComponentExporter, and its document is cleared before every action. Image exports skip the
 * exporter and draw the control straight into a bitmap or metafile stream. Changes to page
 * settings or margins rebuild the link's document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap.Printing {
	public class TreeMapPrinter : IPrintable, IDisposable {
		readonly InnerHierarchicalControlBase treeMap;
		ComponentExporter componentPrinter;
		IPrintingSystem printingSystem;
		ILink link;
		BrickGraphics graphics;
		Rectangle printBounds;
		TreeMapPrintingOptionsEditor printingOptionsEditor;
		PrintImageFormat imageFormat;
		protected InnerHierarchicalControlBase TreeMap { get { return treeMap; } }
		/// <summary>
		/// Created on first use, so Dispose only touches an exporter that was used; after Dispose
		/// the field is null and the next access creates a fresh exporter.
		/// </summary>
		protected ComponentExporter ComponentPrinter {
			get {
				if (componentPrinter == null) {
					componentPrinter = CreateComponentPrinter();
				}
				return componentPrinter;
			}
		}
		public PrintImageFormat ImageFormat { get { return imageFormat; } set { imageFormat = value; } }
		/// <summary>
		/// Null leaves the brick graphics' own DeviceIndependentPixel setting unchanged.
		/// </summary>
		public bool? DeviceIndependentPixel { get; set; }
		public TreeMapPrinter(InnerHierarchicalControlBase treeMap) {
			Guard.ArgumentNotNull(treeMap, "treeMap");
			this.treeMap = treeMap;
		}
		/// <summary>
		/// Only the disposing path releases the exporter and the options editor; the finalizer path
		/// releases nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				if(componentPrinter != null) {
					componentPrinter.Dispose();
					componentPrinter = null;
				}
				if(printingOptionsEditor != null) {
					printingOptionsEditor.Dispose();
					printingOptionsEditor = null;
				}
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~TreeMapPrinter() {
			Dispose(false);
		}
		/// <summary>
		/// Initialize only switches these commands on; no command is hidden here.
		/// </summary>
		PrintingSystemCommand[] GetSupportedCommands() {
			return new PrintingSystemCommand[] {
				PrintingSystemCommand.DocumentMap, 
				PrintingSystemCommand.ExportFile, 
				PrintingSystemCommand.ExportXls, 
				PrintingSystemCommand.ExportXlsx, 
				PrintingSystemCommand.ExportMht, 
				PrintingSystemCommand.ExportPdf, 
				PrintingSystemCommand.ExportRtf,
				PrintingSystemCommand.PageLayout, 
				PrintingSystemCommand.EditPageHF, 
				PrintingSystemCommand.ScalePage, 
				PrintingSystemCommand.Margins, 
				PrintingSystemCommand.ShowMarginalHeaders, 
				PrintingSystemCommand.MultipleDocuments, 
				PrintingSystemCommand.Print,
				PrintingSystemCommand.ExportGraphic
			};
		}
		/// <summary>
		/// Detaches from the previous system before attaching to the new one, so at most one
		/// AfterChange handler stays registered. Passing null simply detaches.
		/// </summary>
		void SetPrintingSystem(IPrintingSystem ps) {
			if (printingSystem != null) {
				printingSystem.AfterChange -= new ChangeEventHandler(OnPrintingSystemAfterChange);
			}
			printingSystem = ps;
			if (printingSystem != null) {
				printingSystem.AfterChange += new ChangeEventHandler(OnPrintingSystemAfterChange);
			}
		}
		void SetCommandVisibility(PrintingSystemCommand[] commands) {
			foreach(PrintingSystemCommand command in commands)
				printingSystem.SetCommandVisibility(command, true);
		}
		/// <summary>
		/// Reacts only to page-setting and margin changes. It copies the printing system's margins
		/// onto the link and rebuilds the document. This assumes the concrete types LinkBase and
		/// PrintingSystemBase.
		/// </summary>
		void OnPrintingSystemAfterChange(object sender, ChangeEventArgs e) {
			if(printingSystem == null || link == null) return;
			switch(e.EventName) {
				case "PageSettingsChanged":
				case "AfterMarginsChange":
					((LinkBase)link).Margins = ((PrintingSystemBase)printingSystem).PageMargins;
					link.CreateDocument();
					break;
			}
		}
		internal Bitmap CreateDetailBitmap(Size size) {
			Bitmap image = CreateBitmapInstance(size);
			RenderToImageInternal(image, size);
			return image;
		}
		/// <summary>
		/// Draws into a rectangle one pixel smaller in each dimension than the client rectangle;
		/// for example, 400x300 becomes 399x299. If drawing throws, the metafile is disposed before
		/// the exception is rethrown, so the caller never receives a half-built metafile.
		/// </summary>
		internal Metafile CreateDetailMetafile(Rectangle clientRect, MetafileFrameUnit units) {
			Metafile metafile = CreateMetafileInstance(null, clientRect, units, EmfType.EmfPlusOnly);
			try {
				DrawMetafile(metafile, new Rectangle(0, 0, clientRect.Size.Width - 1, clientRect.Size.Height - 1));
			} catch {
				metafile.Dispose();
				throw;
			}
			return metafile;
		}
		Bitmap CreateBitmapInstance(Size size) {
			Bitmap image = new Bitmap(size.Width, size.Height);
			return image;
		}
		/// <summary>
		/// Uses the screen's device context (window handle zero) as the reference device. The DC is
		/// released in finally even if the Metafile constructor throws. A null stream gives an
		/// in-memory metafile.
		/// </summary>
		Metafile CreateMetafileInstance(Stream stream, Rectangle bounds, MetafileFrameUnit units, EmfType emfType) {
			using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero)) {
				IntPtr hdc = graphics.GetHdc();
				try {
					return stream == null ? new Metafile(hdc, bounds, units, emfType) : new Metafile(stream, hdc, bounds, units, emfType);
				} finally {
					graphics.ReleaseHdc(hdc);
				}
			}
		}
		/// <summary>
		/// Returns early, drawing nothing, when there is no tree map or the truncated page size is
		/// zero or negative. The control is rendered at its own client size, and the brick then
		/// fits the image to printBounds.
		/// </summary>
		void PrintDetailArea(IBrickGraphics graphics) {
			if(treeMap == null) return;
			this.graphics = graphics as BrickGraphics;
			if(DeviceIndependentPixel != null)
				this.graphics.DeviceIndependentPixel = (bool)DeviceIndependentPixel;
			Size pageSize = Size.Truncate(this.graphics.ClientPageSize);
			if(pageSize.Width <= 0 || pageSize.Height <= 0)
				return;
			Rectangle treeMapRect = TreeMap.ClientRectangle;
			printBounds = CalculatePrintBounds(treeMapRect, pageSize, treeMap.PrintOptions.SizeMode);
			// Skips only when both dimensions are zero; a zero width with a nonzero height still
			// goes on.
			if(printBounds.Width == 0 && printBounds.Height == 0)
				return;
			Image image;
			if(imageFormat != PrintImageFormat.Metafile)
				image = CreateDetailBitmap(treeMapRect.Size);
			else
				image = CreateDetailMetafile(treeMapRect, MetafileFrameUnit.Pixel);
			Image imageDisposable = image;
			DrawToBrickGraphics(this.graphics, printBounds, imageDisposable);
		}
		/// <summary>
		/// The origin is always 0,0. Normal keeps the image size even when it is larger than the
		/// page. Stretch takes the page size exactly. Zoom takes the size MathMethods.ZoomInto
		/// returns. For example, an 800x600 image on a 400x500 page gives 400x500 under Stretch and
		/// 800x600 under Normal.
		/// </summary>
		protected internal Rectangle CalculatePrintBounds(Rectangle imageRect, Size pageSize, PrintSizeMode sizeMode) {
			RectangleF bounds = new RectangleF(PointF.Empty, imageRect.Size);
			RectangleF drawBounds = bounds;
			RectangleF clientArea = new RectangleF(PointF.Empty, pageSize);
			switch(sizeMode) {
				case PrintSizeMode.Zoom:
					drawBounds.Size = MathMethods.ZoomInto(pageSize, bounds.Size);
					break;
				case PrintSizeMode.Stretch:
					drawBounds = new Rectangle(Point.Empty, pageSize);
					break;
				case PrintSizeMode.Normal:
				default:
					break;
			}
			return Rectangle.Truncate(drawBounds);
		}
		/// <summary>
		/// Switches to pixel units so that bounds, computed in pixels, are read as pixels, and
		/// restores the previous unit in finally. DisposeImage hands ownership of the image to the
		/// brick. If CreateBrick does not return an ImageBrick, nothing is drawn.
		/// </summary>
		void DrawToBrickGraphics(BrickGraphics brickGraph, Rectangle bounds, Image image) {
			if(image == null || brickGraph == null || (bounds.Width == 0 && bounds.Height == 0)) return;
			GraphicsUnit prevPageUnit = brickGraph.PageUnit;
			try {
				brickGraph.PageUnit = GraphicsUnit.Pixel;
				ImageBrick imageBrick = printingSystem.CreateBrick("ImageBrick") as ImageBrick;
				if(imageBrick != null) {
					imageBrick.Image = image;
					imageBrick.Sides = BorderSide.None;
					imageBrick.SizeMode = ConvertPrintSizeMode(TreeMap.PrintOptions.SizeMode);
					imageBrick.DisposeImage = true;
					brickGraph.DrawBrick(imageBrick, bounds);
				}
			} finally {
				brickGraph.PageUnit = prevPageUnit;
			}
		}
		/// <summary>
		/// Any mode not listed falls back to ImageSizeMode.Normal.
		/// </summary>
		ImageSizeMode ConvertPrintSizeMode(PrintSizeMode mode) {
			switch(mode) {
				case PrintSizeMode.Normal: return ImageSizeMode.Normal;
				case PrintSizeMode.Stretch: return ImageSizeMode.StretchImage;
				case PrintSizeMode.Zoom: return ImageSizeMode.ZoomImage;
			}
			return ImageSizeMode.Normal;
		}
		/// <summary>
		/// Matches an encoder's FormatID against the format's Guid and returns null when no
		/// installed GDI+ encoder matches.
		/// </summary>
		ImageCodecInfo FindImageEncoder(ImageFormat format) {
			ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
			foreach(ImageCodecInfo encoder in encoders) {
				if(encoder.FormatID.Equals(format.Guid))
					return encoder;
			}
			return null;
		}
		/// <summary>
		/// Prefers an exporter supplied by the control's container, and falls back to one built
		/// over this printable.
		/// </summary>
		protected virtual ComponentExporter CreateComponentPrinter() {
			ComponentExporter exporter = treeMap.Container.CreateComponentExporter();
			return exporter ?? new ComponentExporter(this);
		}
		/// <summary>
		/// Clears the previous document first so that each print, preview or export builds a fresh
		/// one from the control's current state.
		/// </summary>
		protected virtual void ExecuteAction(Action action) {
			ComponentPrinter.ClearDocument();
			action();
		}
		protected void Export(ExportTarget exportTarget, Stream stream) {
			ExecuteAction(() => ComponentPrinter.Export(exportTarget, stream));
		}
		protected virtual void Export(ExportTarget exportTarget, Stream stream, ExportOptionsBase options) {
			ExecuteAction(() => ComponentPrinter.Export(exportTarget, stream, options));
		}
		protected void Export(ExportTarget exportTarget, string fileName) {
			ExecuteAction(() => ComponentPrinter.Export(exportTarget, fileName));
		}
		protected void Export(ExportTarget exportTarget, string fileName, ExportOptionsBase options) {
			ExecuteAction(() => ComponentPrinter.Export(exportTarget, fileName, options));
		}
		/// <summary>
		/// Writes an EmfPlusDual metafile into the stream, sized to the client rectangle; the
		/// metafile is disposed once drawing is done.
		/// </summary>
		protected virtual void ExportToMetafile(Stream stream, Rectangle clientRectangle) {
			using(Metafile metafile = CreateMetafileInstance(stream, clientRectangle, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual)) {
				DrawMetafile(metafile, clientRectangle);
			}
		}
		/// <summary>
		/// Draws at the origin and uses only the size of the rectangle passed in.
		/// </summary>
		void DrawMetafile(Metafile metafile, Rectangle clientRectangle) {
			using(Graphics graphics = Graphics.FromImage(metafile)) {
				treeMap.DrawContent(graphics, new Rectangle(Point.Empty, clientRectangle.Size), true);
			}
		}
		void RenderToImageInternal(Image image, Size imageSize) {
			using (Graphics graphics = Graphics.FromImage(image)) {
				treeMap.DrawContent(graphics, new Rectangle(Point.Empty, imageSize), false);
			}
		}
		/// <summary>
		/// Throws ArgumentException before any bitmap is allocated when no encoder exists for the
		/// format. JPEG output gets a quality parameter of 100; other formats are saved with no
		/// parameters.
		/// </summary>
		protected virtual void ExportToBitmap(Stream stream, ImageFormat format, Rectangle clientRectangle) {
			ImageCodecInfo info = FindImageEncoder(format);
			EncoderParameters properties = null;
			if(info == null) throw new ArgumentException("Incorrect Image Format");
			using(Image image = CreateBitmapInstance(clientRectangle.Size)) {
				if(format == System.Drawing.Imaging.ImageFormat.Jpeg) {
					properties = new EncoderParameters(1);
					properties.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
				}
				RenderToImageInternal(image, clientRectangle.Size);
				image.Save(stream, info, properties);
			}
		}
		#region IPrintable interface
		/// <summary>
		/// Commands are shown only when a printing system is supplied; the link is stored either
		/// way, for use by the AfterChange handler.
		/// </summary>
		public void Initialize(IPrintingSystem ps, ILink link) {
			SetPrintingSystem(ps);
			this.link = link;
			if(printingSystem != null)
				SetCommandVisibility(GetSupportedCommands());
		}
		/// <summary>
		/// This is the IPrintable method, not a destructor; it detaches the printing system and
		/// drops the link.
		/// </summary>
		public void Finalize(IPrintingSystem ps, ILink link) {
			SetPrintingSystem(null);
			this.link = null;
		}
		/// <summary>
		/// Only the "Detail" area produces output; every other area stays empty.
		/// </summary>
		public void CreateArea(string areaName, IBrickGraphics graphics) {
			if (areaName == "Detail")
				PrintDetailArea(graphics);
		}
		public void RejectChanges() { }
		public void ShowHelp() { }
		public bool CreatesIntersectedBricks { get { return true; } }
		public bool SupportsHelp() { return false; }
		public bool HasPropertyEditor() { return true; }
		/// <summary>
		/// Returns null when printing is unavailable. The form is assigned inside the action, after
		/// the document has been cleared.
		/// </summary>
		public Form ShowPreview() {
			Form form = null;
			if(ComponentPrinterBase.IsPrintingAvailable(false))
				ExecuteAction(() => form = ((DevExpress.XtraPrinting.ComponentPrinter)ComponentPrinter).ShowPreview(null));
			return form;
		}
		public Form ShowRibbonPreview() {
			Form form = null;
			if(ComponentPrinterBase.IsPrintingAvailable(false))
				ExecuteAction(() => form = ((DevExpress.XtraPrinting.ComponentPrinter)ComponentPrinter).ShowRibbonPreview(null));
			return form;
		}
		/// <summary>
		/// Each read builds a new wrapper but reuses one editor, which is reinitialized from the
		/// current PrintOptions. When the wrapper's handle is destroyed the editor is taken out of
		/// it, so the next wrapper can host it.
		/// </summary>
		public UserControl PropertyEditorControl {
			get {
				UserControl ctrl = new UserControl();
				if(printingOptionsEditor == null)
					printingOptionsEditor = new TreeMapPrintingOptionsEditor();
				printingOptionsEditor.Initialize(TreeMap.PrintOptions);
				printingOptionsEditor.Dock = DockStyle.Fill;
				ctrl.Size = printingOptionsEditor.Size;
				ctrl.Controls.Add(printingOptionsEditor);
				ctrl.HandleDestroyed += delegate(object sender, EventArgs e) {
					ctrl.Controls.Remove(printingOptionsEditor);
				};
				return ctrl;
			}
		}
		/// <summary>
		/// Pushes the editor's values into the options; nothing happens if the editor was never
		/// created.
		/// </summary>
		public void AcceptChanges() {
			if(printingOptionsEditor != null)
				printingOptionsEditor.ApplyOptions();
		}
		#endregion
		#region Print & Preview
		/// <summary>
		/// Both print methods do nothing when printing is unavailable.
		/// </summary>
		public void Print() {
			if(ComponentPrinterBase.IsPrintingAvailable(false))
				((DevExpress.XtraPrinting.ComponentPrinter)ComponentPrinter).Print();
		}
		public void PrintDialog() {
			if(ComponentPrinterBase.IsPrintingAvailable(false))
				((DevExpress.XtraPrinting.ComponentPrinter)ComponentPrinter).PrintDialog();
		}
		#endregion
		#region Export
		/// <summary>
		/// Each export overload picks an ExportTarget and goes through ExecuteAction, so the
		/// exporter's document is cleared and rebuilt before it is written.
		/// </summary>
		public void ExportToHtml(string filePath) {
			Export(ExportTarget.Html, filePath);
		}
		public void ExportToHtml(string filePath, HtmlExportOptions options) {
			Export(ExportTarget.Html, filePath, options);
		}
		public void ExportToHtml(Stream stream) {
			Export(ExportTarget.Html, stream);
		}
		public void ExportToHtml(Stream stream, HtmlExportOptions options) {
			Export(ExportTarget.Html, stream, options);
		}
		public void ExportToMht(string filePath) {
			Export(ExportTarget.Mht, filePath);
		}
		public void ExportToMht(Stream stream) {
			Export(ExportTarget.Mht, stream);
		}
		public void ExportToMht(string filePath, MhtExportOptions options) {
			Export(ExportTarget.Mht, filePath, options);
		}
		public void ExportToMht(Stream stream, MhtExportOptions options) {
			Export(ExportTarget.Mht, stream, options);
		}
		public void ExportToPdf(string filePath) {
			Export(ExportTarget.Pdf, filePath);
		}
		public void ExportToPdf(string filePath, PdfExportOptions options) {
			Export(ExportTarget.Pdf, filePath, options);
		}
		public void ExportToPdf(Stream stream) {
			Export(ExportTarget.Pdf, stream);
		}
		public void ExportToPdf(Stream stream, PdfExportOptions options) {
			Export(ExportTarget.Pdf, stream, options);
		}
		public void ExportToRtf(string filePath) {
			Export(ExportTarget.Rtf, filePath);
		}
		public void ExportToRtf(Stream stream) {
			Export(ExportTarget.Rtf, stream);
		}
		public void ExportToXls(string filePath) {
			Export(ExportTarget.Xls, filePath);
		}
		public void ExportToXls(string filePath, XlsExportOptions options) {
			Export(ExportTarget.Xls, filePath, options);
		}
		public void ExportToXls(Stream stream) {
			Export(ExportTarget.Xls, stream);
		}
		public void ExportToXls(Stream stream, XlsExportOptions options) {
			Export(ExportTarget.Xls, stream, options);
		}
		public void ExportToXlsx(string filePath) {
			Export(ExportTarget.Xlsx, filePath);
		}
		public void ExportToXlsx(string filePath, XlsxExportOptions options) {
			Export(ExportTarget.Xlsx, filePath, options);
		}
		public void ExportToXlsx(Stream stream) {
			Export(ExportTarget.Xlsx, stream);
		}
		#endregion
		#region Export Image
		/// <summary>
		/// Emf and Wmf requests both take the metafile path, which writes an EmfPlusDual metafile.
		/// Every other format needs a matching GDI+ encoder. Both paths use the control's current
		/// client rectangle.
		/// </summary>
		public void ExportToImage(Stream stream, ImageFormat format) {
			if(format == System.Drawing.Imaging.ImageFormat.Emf || format == System.Drawing.Imaging.ImageFormat.Wmf) {
				ExportToMetafile(stream, TreeMap.ClientRectangle);
			}
			else {
				ExportToBitmap(stream, format, TreeMap.ClientRectangle);
			}
		}
		/// <summary>
		/// FileMode.Create replaces any existing file at the path; the using block closes the
		/// stream even if the export throws.
		/// </summary>
		public void ExportToImage(string filePath, ImageFormat format) {
			using(FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite)) {
				ExportToImage(stream, format);
				stream.Close();
			}
		}
		#endregion
	}
}
