/*
 * Shows a ribbon print-preview window for a GanttControl. The constructor builds the ribbon, loads
 * SVG icons from the GanttControl assembly, hooks up the handlers, sets localized captions and
 * reads page size and margins from the gantt. It then builds the first GanttPrintDocument.
 * UpdatePrintDocument is the one place where the shown document is replaced, and both page setup
 * and a checked best-fit call it again. Once the new document has pages, OnDocumentChanged applies
 * a pending best-fit layout. The print buttons pass the same size and margins to the GanttControl,
 * so printed output follows the preview settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.DocumentView;
using DevExpress.DocumentView.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.ViewInfo;
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraGantt.Printing
{
	public class GanttPrintPreviewForm : RibbonForm
	{
		private GanttControl GanttControl;
		/// <summary>
		/// Page size and margins used both for the preview document and for printing. They come
		/// from the gantt at construction and are replaced when page setup is accepted.
		/// </summary>
		private GanttPrintDocumentHelper.PrintPageParameters PageParameters;
		/// <summary>
		/// Stays null until the page setup dialog is accepted. After that, the dialog reopens with
		/// the last accepted settings.
		/// </summary>
		private PageSettings PageSettings;
		/// <summary>
		/// A best-fit request that has not been applied yet. OnBestFit sets it, and CalcBestFit
		/// clears it once the page grid has been laid out.
		/// </summary>
		private bool ShouldCalcBestFit;
		private bool IsBestFit;
		private GanttPrintDocument PrintDocument;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController documentViewerRibbonController1;
		private DevExpress.XtraPrinting.Preview.DocumentViewer DocumentViewer;
		private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem bsiInfoLabel;
		private DevExpress.XtraPrinting.Preview.ProgressBarEditItem bieProgress;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bbiStopOperation;
		private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem bsiZoomLabel;
		private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBar;
		private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private RibbonPageGroup groupPrint;
		private BarButtonItem bbiPrint;
		private BarButtonItem bbiPrintQuick;
		private BarButtonItem bbiPageSetup;
		private BarButtonItem bbiZoomIn;
		private BarButtonItem bbiZoomOut;
		private BarSubItem bsiZoom;
		private BarCheckItem bbiBestFit;
		private BarButtonItem bbiClosePreview;
		private RibbonPageGroup groupZoom;
		private RibbonPageGroup groupClose;
		private BarCheckItem bbiZoom_10;
		private BarCheckItem bbiZoom_25;
		private BarCheckItem bbiZoom_50;
		private BarCheckItem bbiZoom_75;
		private BarCheckItem bbiZoom_100;
		private BarCheckItem bbiZoom_125;
		private BarCheckItem bbiZoom_150;
		private BarCheckItem bbiZoom_200;
		private BarCheckItem bbiZoom_400;
		private BarCheckItem bbiZoom_300;
		private BarCheckItem bbiZoom_500;

		public GanttPrintPreviewForm(GanttControl ganttControl)
		{
			this.InitializeComponent();
			IconOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/FormIcon.svg");
			SubscribeEvents();
			InitializeRibbon();
			InitializeLocalization();
			// GanttControl must be assigned before GetPageParameters and UpdatePrintDocument read
			// it. Handlers are already attached at this point, so DocumentChanged from the first
			// build is seen.
			this.GanttControl = ganttControl;
			PageParameters = GanttPrintDocumentHelper.GetPageParameters(GanttControl);
			UpdatePrintDocument();
		}

		void InitializeLocalization()
		{
			bsiInfoLabel.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewInfoLabel);
			bbiStopOperation.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewStopOperationButton);
			bbiPrint.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewPrintButton);
			bbiPrintQuick.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewPrintQuickButton);
			bbiPageSetup.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewPageSetupButton);
			bbiZoomIn.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewZoomInButton);
			bbiZoomOut.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewZoomOutButton);
			bsiZoom.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewZoom);
			bbiClosePreview.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewClosePreviewButton);
			bbiBestFit.Caption = GanttLocalizer.GetString(GanttStringId.PrintPreviewBestFit);
			groupPrint.Text = GanttLocalizer.GetString(GanttStringId.PrintPreviewGroupPrint);
			groupZoom.Text = GanttLocalizer.GetString(GanttStringId.PrintPreviewGroupZoom);
			groupClose.Text = GanttLocalizer.GetString(GanttStringId.PrintPreviewGroupClose);
		}

		/// <summary>
		/// Unchecking only drops the pending request. It neither rebuilds the document nor changes
		/// the current zoom.
		/// </summary>
		private void OnBestFit(object sender, ItemClickEventArgs e)
		{
			this.ShouldCalcBestFit = bbiBestFit.Checked;
			if (this.ShouldCalcBestFit)
			{
				UpdatePrintDocument();
			}
		}

		void SubscribeEvents()
		{
			this.bbiPageSetup.ItemClick += new ItemClickEventHandler(ShowPageSetupDialog);
			this.bbiClosePreview.ItemClick += new ItemClickEventHandler(ClosePreview);
			this.bbiZoomIn.ItemClick += new ItemClickEventHandler(ZoomIn);
			this.bbiZoomOut.ItemClick += new ItemClickEventHandler(ZoomOut);
			IterateZoomBarCheckItems((item) =>
			{
				item.ItemClick += new ItemClickEventHandler(SetZoom);
			});
			this.DocumentViewer.ZoomChanged += OnZoomChanged;
			this.DocumentViewer.DocumentChanged += OnDocumentChanged;
			this.bbiPrint.ItemClick += OnPrint;
			this.bbiPrintQuick.ItemClick += OnPrintQuick;
			this.bbiBestFit.ItemClick += OnBestFit;
		}

		void OnDocumentChanged(object sender, EventArgs e)
		{
			// Pages only exist after the document has been created. If Document or Pages is null,
			// the lifted comparison is false, so best-fit waits for a later change.
			if(ShouldCalcBestFit && this.DocumentViewer.Document?.Pages?.Count > 0)
				CalcBestFit();
		}
		/// <summary>
		/// Asks the print document how many columns and rows of pages the gantt spans at the
		/// current size and margins, and shows exactly that grid. Clearing the flag stops later
		/// document changes from repeating the layout.
		/// </summary>
		void CalcBestFit()
		{
			GanttPrintPages pages = PrintDocument.CreatePrintPages(PreviewPageSize, PreviewPageMargin);
			this.DocumentViewer.SetPageView(pages.Columns, pages.Rows);
			this.ShouldCalcBestFit = false;
			this.IsBestFit = true;
		}

		void UnsubscribeEvents()
		{
			this.bbiPageSetup.ItemClick -= new ItemClickEventHandler(ShowPageSetupDialog);
			this.bbiClosePreview.ItemClick -= new ItemClickEventHandler(ClosePreview);
			this.bbiZoomIn.ItemClick -= new ItemClickEventHandler(ZoomIn);
			this.bbiZoomOut.ItemClick -= new ItemClickEventHandler(ZoomOut);
			IterateZoomBarCheckItems((item) =>
			{
				item.ItemClick -= new ItemClickEventHandler(SetZoom);
			});
			this.bbiPrint.ItemClick -= OnPrint;
			this.bbiPrintQuick.ItemClick -= OnPrintQuick;
		}

		MarginsF PreviewPageMargin => PageParameters.Margin;
		SizeF PreviewPageSize => PageParameters.Size;
		/// <summary>
		/// Disposes the old document before creating one with the current PageParameters, then lets
		/// the viewer build its pages.
		/// </summary>
		void UpdatePrintDocument()
		{			
			IOverlaySplashScreenHandle handle = null;
			try
			{
				// The overlay is shown only when the viewer already has a window handle. During
				// the constructor it has none, so the first build runs without an overlay.
				handle = DocumentViewer.IsHandleCreated ? SplashScreenManager.ShowOverlayForm(DocumentViewer) : null;
				DisposeDocument();
				PrintDocument = new GanttPrintDocument(GanttControl, PreviewPageSize, PreviewPageMargin);
				PrintDocument.DefaultPageSettings.PaperSize = GanttPrintDocumentHelper.ToCustomPaperSize(PrintDocument.DefaultPageSettings.PaperSize);
				DocumentViewer.DocumentSource = PrintDocument;
				DocumentViewer.InitiateDocumentCreation();
			}
			finally
			{
				// Closing the overlay in finally removes it even if document creation throws.
				if(handle != null)
					SplashScreenManager.CloseOverlayForm(handle);
			}
		}
		void ClosePreview(object sender, ItemClickEventArgs e)
		{
			((PrintControl)this.DocumentViewer).ExecCommand(PrintingSystemCommand.ClosePreview);
		}

		/// <summary>
		/// Runs only for explicit disposal. Nulling GanttControl turns OnPrint and OnPrintQuick
		/// into no-ops through their null-conditional calls.
		/// </summary>
		void DisposeCore(bool disposing)
		{
			if(disposing)
			{
				DisposeDocument();
				this.GanttControl = null;
				UnsubscribeEvents();
			}
		}

		void DisposeDocument()
		{
			this.PrintDocument?.Dispose();
		}

		void OnPrint(object sender, ItemClickEventArgs e)
		{
			this.GanttControl?.ShowPrintDialog(PreviewPageSize, PreviewPageMargin);
		}

		void OnPrintQuick(object sender, ItemClickEventArgs e)
		{
			this.GanttControl?.PrintQuick(PreviewPageSize, PreviewPageMargin);
		}

		void ShowPageSetupDialog(object sender, ItemClickEventArgs e)
		{
			// EnableMetric lets the dialog show margins in metric units where the system uses
			// them.
			using(PageSetupDialog dlg = new PageSetupDialog() { EnableMetric = true })
			{
				// On first use, settings are built from the current size and margins. Later uses
				// show the settings last accepted.
				dlg.PageSettings = PageSettings ?? GanttPrintDocumentHelper.CreatePageSettings(PreviewPageSize, PreviewPageMargin);
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					// Both the parameters and the settings change only on OK, so Cancel leaves the
					// preview untouched.
					PageParameters = GanttPrintDocumentHelper.GetPageParameters(dlg.PageSettings);
					PageSettings = dlg.PageSettings;
					UpdatePrintDocument();
				}
			}
		}

		/// <summary>
		/// Reads an embedded SVG from the GanttControl assembly. The stream is disposed once the
		/// image has been parsed.
		/// </summary>
		SvgImage GetSvgImage(string path)
		{
			using(System.IO.Stream stream = AssemblyHelper.GetResourceStream(typeof(GanttControl).Assembly, path, true))
			{
				return SvgImage.FromStream(stream);
			}
		}
		void InitializeRibbon()
		{
			this.bbiPrint.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/Print.svg");
			this.bbiPrintQuick.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/PrintQuick.svg");
			this.bbiPageSetup.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/PageSetup.svg");
			this.bbiZoomIn.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/ZoomIn.svg");
			this.bbiZoomOut.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/ZoomOut.svg");
			this.bsiZoom.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/Zoom.svg");
			this.bbiBestFit.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/BestFit.svg");
			this.bbiClosePreview.ImageOptions.SvgImage = GetSvgImage("Printing/PreviewForm/Images/Close.svg");
		}
		/// <summary>
		/// Derives the zoom factor from the item name. For example, "bbiZoom_150" becomes "150",
		/// which parses to 150 and returns 1.5. A name without a number after the prefix returns
		/// null.
		/// </summary>
		float? GetItemZoom(BarCheckItem item)
		{
			float f = 0;
			if(float.TryParse(item.Name.Replace("bbiZoom_", string.Empty), out f))
			{
				return f / 100;
			}
			return null;
		}

		/// <summary>
		/// Visits only the check items linked inside the zoom submenu, which are the eleven preset
		/// items from 10 % to 500 %.
		/// </summary>
		void IterateZoomBarCheckItems(Action<BarItem> action)
		{
			foreach(BarItemLink link in ((BarCustomContainerItem)this.bsiZoom).ItemLinks)
			{
				BarItem item = link.Item;
				if(item is BarCheckItem)
					action(item);
			}
		}
		void OnZoomChanged(object sender, EventArgs e)
		{
			// Any zoom change unchecks best-fit unless a best-fit request is still pending.
			this.bbiBestFit.Checked = this.IsBestFit = ShouldCalcBestFit;
			IterateZoomBarCheckItems((item) =>
			{
				BarCheckItem checkItem = item as BarCheckItem;
				if(checkItem != null)
				{
					var value = GetItemZoom(checkItem);
					if(value != null)
						checkItem.Checked = MathHelper.AreEqual(value.Value, DocumentViewer.Zoom);
				}
			});
		}
		void SetZoom(object sender, ItemClickEventArgs e)
		{
			BarCheckItem barItem = e.Item as BarCheckItem;
			if(barItem == null)
				return;
			// Items whose names yield no factor are ignored, and the zoom stays as it was.
			var value = GetItemZoom(barItem);
			if(value != null)
			{
				DocumentViewer.Zoom = value.Value;
				barItem.Checked
= true;
			}
		}
		void ZoomIn(object sender, ItemClickEventArgs e)
		{
			((PrintControl)this.DocumentViewer).ExecCommand(PrintingSystemCommand.ZoomIn);
		}
		void ZoomOut(object sender, ItemClickEventArgs e)
		{
			((PrintControl)this.DocumentViewer).ExecCommand(PrintingSystemCommand.ZoomOut);
		}

		/// <summary>
		/// DisposeCore runs before the base disposal, so the document is released and the handlers
		/// detached while the controls still exist.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			DisposeCore(disposing);
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The ribbon controller binds the status bar items (page info, progress,
		/// stop and zoom trackbar, range 10 to 500) to the DocumentViewer, while this class wires
		/// the print, page setup, zoom and close buttons itself.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.bsiInfoLabel = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
			this.bieProgress = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
			this.documentViewerRibbonController1 = new DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController(this.components);
			this.DocumentViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
			this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.bbiStopOperation = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
			this.bsiZoomLabel = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
			this.zoomTrackBar = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
			this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.bbiPrint = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPrintQuick = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPageSetup = new DevExpress.XtraBars.BarButtonItem();
			this.bbiZoomIn = new DevExpress.XtraBars.BarButtonItem();
			this.bbiZoomOut = new DevExpress.XtraBars.BarButtonItem();
			this.bsiZoom = new DevExpress.XtraBars.BarSubItem();
			this.bbiZoom_10 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_25 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_50 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_75 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_100 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_125 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_150 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_200 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_300 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_400 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiZoom_500 = new DevExpress.XtraBars.BarCheckItem();
			this.bbiBestFit = new DevExpress.XtraBars.BarCheckItem();
			this.bbiClosePreview = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.groupPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.groupZoom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.groupClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentViewerRibbonController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.AutoHideEmptyItems = true;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.bsiInfoLabel,
            this.bieProgress,
            this.bbiStopOperation,
            this.bsiZoomLabel,
            this.zoomTrackBar,
            this.bbiPrint,
            this.bbiPrintQuick,
            this.bbiPageSetup,
            this.bbiZoomIn,
            this.bbiZoomOut,
            this.bsiZoom,
            this.bbiBestFit,
            this.bbiClosePreview,
            this.bbiZoom_10,
            this.bbiZoom_25,
            this.bbiZoom_50,
            this.bbiZoom_75,
            this.bbiZoom_100,
            this.bbiZoom_125,
            this.bbiZoom_150,
            this.bbiZoom_200,
            this.bbiZoom_400,
            this.bbiZoom_300,
            this.bbiZoom_500});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4);
			this.ribbonControl1.MaxItemId = 82;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar1});
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
			this.ribbonControl1.ShowToolbarCustomizeItem = false;
			this.ribbonControl1.Size = new System.Drawing.Size(1611, 193);
			this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl1.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.False;
			// 
			// bsiInfoLabel
			// 
			this.bsiInfoLabel.Id = 52;
			this.bsiInfoLabel.LeftIndent = 1;
			this.bsiInfoLabel.Name = "bsiInfoLabel";
			this.bsiInfoLabel.RightIndent = 1;
			this.bsiInfoLabel.Type = "PageOfPages";
			// 
			// bieProgress
			// 
			this.bieProgress.ContextSpecifier = this.documentViewerRibbonController1;
			this.bieProgress.Edit = this.repositoryItemProgressBar1;
			this.bieProgress.EditHeight = 12;
			this.bieProgress.EditWidth = 150;
			this.bieProgress.Id = 53;
			this.bieProgress.Name = "bieProgress";
			this.bieProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			// 
			// documentViewerRibbonController1
			// 
			this.documentViewerRibbonController1.DocumentViewer = this.DocumentViewer;
			this.documentViewerRibbonController1.RibbonControl = this.ribbonControl1;
			this.documentViewerRibbonController1.RibbonStatusBar = this.ribbonStatusBar1;
			// 
			// DocumentViewer
			// 
			this.DocumentViewer.AutoZoom = true;
			this.DocumentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentViewer.IsMetric = false;
			this.DocumentViewer.Location = new System.Drawing.Point(0, 193);
			this.DocumentViewer.Margin = new System.Windows.Forms.Padding(4);
			this.DocumentViewer.Name = "DocumentViewer";
			this.DocumentViewer.ShowPageMargins = false;
			this.DocumentViewer.Size = new System.Drawing.Size(1611, 752);
			this.DocumentViewer.TabIndex = 0;
			// 
			// ribbonStatusBar1
			// 
			this.ribbonStatusBar1.ItemLinks.Add(this.bsiInfoLabel);
			this.ribbonStatusBar1.ItemLinks.Add(this.bieProgress);
			this.ribbonStatusBar1.ItemLinks.Add(this.bbiStopOperation);
			this.ribbonStatusBar1.ItemLinks.Add(this.bsiZoomLabel);
			this.ribbonStatusBar1.ItemLinks.Add(this.zoomTrackBar);
			this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 945);
			this.ribbonStatusBar1.Name = "ribbonStatusBar1";
			this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
			this.ribbonStatusBar1.Size = new System.Drawing.Size(1611, 36);
			// 
			// bbiStopOperation
			// 
			this.bbiStopOperation.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
			this.bbiStopOperation.ContextSpecifier = this.documentViewerRibbonController1;
			this.bbiStopOperation.Enabled = false;
			this.bbiStopOperation.Hint = "Stop";
			this.bbiStopOperation.Id = 54;
			this.bbiStopOperation.Name = "bbiStopOperation";
			this.bbiStopOperation.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			// 
			// bsiZoomLabel
			// 
			this.bsiZoomLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.bsiZoomLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			this.bsiZoomLabel.Caption = "100%";
			this.bsiZoomLabel.Id = 55;
			this.bsiZoomLabel.Name = "bsiZoomLabel";
			this.bsiZoomLabel.Type = "ZoomFactorText";
			// 
			// zoomTrackBar
			// 
			this.zoomTrackBar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.zoomTrackBar.ContextSpecifier = this.documentViewerRibbonController1;
			this.zoomTrackBar.Edit = this.repositoryItemZoomTrackBar1;
			this.zoomTrackBar.EditValue = 90;
			this.zoomTrackBar.EditWidth = 140;
			this.zoomTrackBar.Enabled = false;
			this.zoomTrackBar.Id = 56;
			this.zoomTrackBar.Name = "zoomTrackBar";
			this.zoomTrackBar.Range = new int[] {
        10,
        500};
			// 
			// repositoryItemZoomTrackBar1
			// 
			this.repositoryItemZoomTrackBar1.Alignment = DevExpress.Utils.VertAlignment.Center;
			this.repositoryItemZoomTrackBar1.AllowFocused = false;
			this.repositoryItemZoomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemZoomTrackBar1.Maximum = 180;
			this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
			// 
			// repositoryItemProgressBar1
			// 
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			// 
			// bbiPrint
			// 
			this.bbiPrint.Id = 57;
			this.bbiPrint.Name = "bbiPrint";
			// 
			// bbiPrintQuick
			// 
			this.bbiPrintQuick.Id = 58;
			this.bbiPrintQuick.Name = "bbiPrintQuick";
			// 
			// bbiPageSetup
			// 
			this.bbiPageSetup.Id = 59;
			this.bbiPageSetup.Name = "bbiPageSetup";
			// 
			// bbiZoomIn
			// 
			this.bbiZoomIn.Id = 60;
			this.bbiZoomIn.Name = "bbiZoomIn";
			// 
			// bbiZoomOut
			// 
			this.bbiZoomOut.Id = 61;
			this.bbiZoomOut.Name = "bbiZoomOut";
			// 
			// bsiZoom
			// 
			this.bsiZoom.Id = 62;
			this.bsiZoom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_10),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_25),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_50),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_75),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_100),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_125),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_150),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_200),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_300),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_400),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiZoom_500)});
			this.bsiZoom.Name = "bsiZoom";
			// 
			// bbiZoom_10
			// 
			this.bbiZoom_10.Caption = "10 %";
			this.bbiZoom_10.Id = 66;
			this.bbiZoom_10.Name = "bbiZoom_10";
			// 
			// bbiZoom_25
			// 
			this.bbiZoom_25.Caption = "25 %";
			this.bbiZoom_25.Id = 67;
			this.bbiZoom_25.Name = "bbiZoom_25";
			// 
			// bbiZoom_50
			// 
			this.bbiZoom_50.Caption = "50 %";
			this.bbiZoom_50.Id = 68;
			this.bbiZoom_50.Name = "bbiZoom_50";
			// 
			// bbiZoom_75
			// 
			this.bbiZoom_75.Caption = "75 %";
			this.bbiZoom_75.Id = 69;
			this.bbiZoom_75.Name = "bbiZoom_75";
			// 
			// bbiZoom_100
			// 
			this.bbiZoom_100.Caption = "100 %";
			this.bbiZoom_100.Id = 70;
			this.bbiZoom_100.Name = "bbiZoom_100";
			// 
			// bbiZoom_125
			// 
			this.bbiZoom_125.Caption = "125 %";
			this.bbiZoom_125.Id = 71;
			this.bbiZoom_125.Name = "bbiZoom_125";
			// 
			// bbiZoom_150
			// 
			this.bbiZoom_150.Caption = "150 %";
			this.bbiZoom_150.Id = 72;
			this.bbiZoom_150.Name = "bbiZoom_150";
			// 
			// bbiZoom_200
			// 
			this.bbiZoom_200.Caption = "200 %";
			this.bbiZoom_200.Id = 73;
			this.bbiZoom_200.Name = "bbiZoom_200";
			// 
			// bbiZoom_300
			// 
			this.bbiZoom_300.Caption = "300 %";
			this.bbiZoom_300.Id = 75;
			this.bbiZoom_300.Name = "bbiZoom_300";
			// 
			// bbiZoom_400
			// 
			this.bbiZoom_400.Caption = "400 %";
			this.bbiZoom_400.Id = 74;
			this.bbiZoom_400.Name = "bbiZoom_400";
			// 
			// bbiZoom_500
			// 
			this.bbiZoom_500.Caption = "500 %";
			this.bbiZoom_500.Id = 76;
			this.bbiZoom_500.Name = "bbiZoom_500";
			// 
			// bbiBestFit
			// 
			this.bbiBestFit.Id = 63;
			this.bbiBestFit.Name = "bbiBestFit";
			// 
			// bbiClosePreview
			// 
			this.bbiClosePreview.Id = 64;
			this.bbiClosePreview.Name = "bbiClosePreview";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupPrint,
            this.groupZoom,
            this.groupClose});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "ribbonPage1";
			// 
			// groupPrint
			// 
			this.groupPrint.AllowTextClipping = false;
			this.groupPrint.ItemLinks.Add(this.bbiPrint);
			this.groupPrint.ItemLinks.Add(this.bbiPrintQuick);
			this.groupPrint.ItemLinks.Add(this.bbiPageSetup);
			this.groupPrint.Name = "groupPrint";
			this.groupPrint.ShowCaptionButton = false;
			// 
			// groupZoom
			// 
			this.groupZoom.AllowTextClipping = false;
			this.groupZoom.ItemLinks.Add(this.bbiZoomIn);
			this.groupZoom.ItemLinks.Add(this.bbiZoomOut);
			this.groupZoom.ItemLinks.Add(this.bsiZoom);
			this.groupZoom.ItemLinks.Add(this.bbiBestFit, true);
			this.groupZoom.Name = "groupZoom";
			this.groupZoom.ShowCaptionButton = false;
			// 
			// groupClose
			// 
			this.groupClose.AllowTextClipping = false;
			this.groupClose.ItemLinks.Add(this.bbiClosePreview);
			this.groupClose.Name = "groupClose";
			this.groupClose.ShowCaptionButton = false;
			// 
			// GanttPrintPreviewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1611, 981);
			this.Controls.Add(this.DocumentViewer);
			this.Controls.Add(this.ribbonStatusBar1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "GanttPrintPreviewForm";
			this.Ribbon = this.ribbonControl1;
			this.StatusBar = this.ribbonStatusBar1;
			this.Text = "Print Preview";
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentViewerRibbonController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

}
