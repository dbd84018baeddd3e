/*
 * Hosts the treemap and sunburst charts as a WinForms control. The control itself handles only
 * look-and-feel, tooltip wiring and disposal. Nearly every property, mouse event, paint request,
 * layout save/load, print and export call is passed on to an inner object that each derived class
 * builds in CreateInnerHierarchicalControl. That inner object calls back through the
 * ITreeMapContainer and ITreeMapEventsListener members to notify the designer, repaint and raise
 * SelectionChanged. Tooltips come from a user-assigned controller or, when none is set, from the
 * shared default controller, and registration moves between them whenever the assignment changes.
 */
namespace DevExpress.XtraTreeMap {
	using DevExpress.Utils;
	using DevExpress.Utils.About;
	using DevExpress.XtraPrinting;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Windows.Forms;
	using DevExpress.LookAndFeel;
	using DevExpress.LookAndFeel.Helpers;
	using DevExpress.XtraTreeMap.Printing;
	using DevExpress.XtraTreeMap.Native;
	using System.Collections;
	using System.Collections.Generic;
	/// <summary>
	/// A base class for the <see cref="DevExpress.XtraTreeMap.TreeMapControl"/> and <see cref="DevExpress.XtraTreeMap.SunburstControl"/> controls,that visualize hierarchcal charts. Please see their descriptions for details.
	/// </summary>
	public abstract class HierarchicalChartControlBase : Control, ITreeMapContainer, ISupportInitialize, ITreeMapEventsListener, IToolTipControlClient, ISupportLookAndFeel, IPrintable {
		/// <summary>
		/// Set once by Dispose; later paint and resize calls check it so they do not touch an inner
		/// object that has already been disposed.
		/// </summary>
		bool isDisposed;
		/// <summary>
		/// Created in the constructor and never replaced, so every forwarding member assumes it is
		/// non-null until disposal.
		/// </summary>
		InnerHierarchicalControlBase innerHierarchicalControl;
		/// <summary>
		/// Becomes null after Dispose, which is why IsSkinActive checks it for null before reading
		/// its style.
		/// </summary>
		UserLookAndFeel lookAndFeel;
		/// <summary>
		/// Holds only a user-assigned controller; null means the shared default controller is used,
		/// and the setter never stores the default itself.
		/// </summary>
		ToolTipController toolTipController;
		/// <summary>
		/// Called from the base constructor, so the override runs before the derived constructor
		/// body; the derived control later reaches the result through InnerHierarchicalControl.
		/// </summary>
		protected abstract InnerHierarchicalControlBase CreateInnerHierarchicalControl();
		/// <summary>
		/// Checks the license once per type and shows the about box when no license is found or it
		/// is a trial; both derived controls validate against the TreeMapControl type.
		/// </summary>
		static HierarchicalChartControlBase() {
			DXLicense license = LicenseManager.Validate(typeof(TreeMapControl), null) as DXLicense;
			if(license == null || license.LicType == DXLicenseType.Trial)
				AboutHelper.ShowStatic(new ProductInfo(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite")));
		}
		public static void About() {
			DevExpress.Utils.About.AboutHelper.Show(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite"));
		}
		protected internal InnerHierarchicalControlBase InnerHierarchicalControl { get { return innerHierarchicalControl; } }
		/// <summary>
		/// Gets or sets the TreeMap or Sunburst control background color.
		/// </summary>
		[
		Description("Gets or sets the TreeMap or Sunburst control background color."),
		Category("Appearance"),
		]
		public override Color BackColor {
			// The colour is kept by the inner object so that drawing, printing and export all read
			// the same value.
			get { return innerHierarchicalControl.BackColor; }
			set { innerHierarchicalControl.BackColor = value; }
		}
		/// <summary>
		/// Gets the TreeMap and Sunburst controls’ border style.
		/// </summary>
		[
		Description("Gets the TreeMap and Sunburst controls’ border style."),
		Category("Appearance"),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public InsideRectangularBorder BorderOptions { get { return innerHierarchicalControl.BorderOptions; } }
		/// <summary>
		/// Hidden from the designer and editor because the control shows no caption text.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue("")]
		public override string Text {
			get { return base.Text; }
			// Assigned text is deliberately dropped, so Text always returns the base value.
			set { }
		}
		/// <summary>
		/// Provides access to the settings that specify the look and feel of the TreeMap and Sunburst controls.
		/// </summary>
		[
		Description("Provides access to the settings that specify the look and feel of the TreeMap and Sunburst controls."),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public virtual UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		/// <summary>
		/// Gets or sets the value that defines how an end user can select items in a treemap / sunburst.
		/// </summary>
		[
		Description("Gets or sets the value that defines how an end user can select items in a treemap / sunburst."),
		Category("Behavior"),
		DefaultValue(ElementSelectionMode.None)
		]
		public ElementSelectionMode SelectionMode {
			get { return innerHierarchicalControl.SelectionMode; }
			set { innerHierarchicalControl.SelectionMode = value; }
		}
		[
		Description("Gets or sets the value that indicates whether or not tooltips are shown for tree map and sunburst items."),
		Category("Behavior"),
		DefaultValue(true)
		]
		public bool ShowToolTips {
			get { return innerHierarchicalControl.ShowToolTips; }
			set { innerHierarchicalControl.ShowToolTips = value; }
		}
		/// <summary>
		/// Specifies the tooltip controller component that controls the appearance, position and other settings of tooltips displayed for the TreeMap and Sunburst controls.
		/// </summary>
		[
		Description("Specifies the tooltip controller component that controls the appearance, position and other settings of tooltips displayed for the TreeMap and Sunburst controls."),
		DefaultValue(null),
		Category("Appearance")]
		public ToolTipController ToolTipController {
			get { return toolTipController; }
			set {
				// Assigning the default controller, or the controller already held, does nothing.
				// Example: going from null to a controller C unregisters the control from the
				// default controller, stores C, registers with C and subscribes to C.Disposed;
				// disposing C later runs OnToolTipControllerDisposed, which sets this back to null
				// and returns to the default.
				if(value != ToolTipController.DefaultController && toolTipController != value) {
					// ActualToolTipController is read before the field changes so that the old
					// controller is the one released.
					UnsubscribeToolTipControllerEvents(ActualToolTipController);
					UnregisterToolTipClientControl(ActualToolTipController);
					toolTipController = value;
					RegisterToolTipClientControl(ActualToolTipController);
					SubscribeToolTipControllerEvents(ActualToolTipController);
				}
			}
		}
		/// <summary>
		/// Returns the Control’s print settings.
		/// </summary>
		[
		Description("Returns the Control’s print settings."),
		Category("Behavior"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		]
		public PrintOptions PrintOptions { get { return innerHierarchicalControl.PrintOptions; } }
		/// <summary>
		/// Every IPrintable member and the component exporter go through this printer owned by the
		/// inner object.
		/// </summary>
		TreeMapPrinter Printer { get { return innerHierarchicalControl.Printer; } }
		/// <summary>
		/// Gets or sets the list of the TreeMap or Sunburst Control’s selected items.
		/// </summary>
		[
		Description("Gets or sets the list of the TreeMap or Sunburst Control’s selected items.")
		,Browsable(false)
		,DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public IList SelectedItems { get { return innerHierarchicalControl.SelectedItems; } }
		/// <summary>
		/// Returns information about groups that are currently selected in the TreeMap or Sunburst control.
		/// </summary>
		[Description("Returns information about groups that are currently selected in the TreeMap or Sunburst control.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SelectedGroupCollection SelectedGroups { get { return InnerHierarchicalControl.SelectedGroups; } }
		/// <summary>
		/// Returns the collection of groups that a TreeMap or Sunburst control generates.
		/// </summary>
		[Description("Returns the collection of groups that a TreeMap or Sunburst control generates.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable<GroupInfo> Groups { get { return InnerHierarchicalControl.Groups; } }
		/// <summary>
		/// Gets or sets the maximum number of levels the treemap/sunburst displays.
		/// </summary>
		[DefaultValue(0)]
		[Category("Appearance")]
		[Description("Gets or sets the maximum number of levels the treemap/sunburst displays.")]
		public int MaxVisibleLevel { 
			// 0 is the designer default; what other values mean is decided by the inner object.
			get { return InnerHierarchicalControl.MaxVisibleLevel; }
			set { InnerHierarchicalControl.MaxVisibleLevel = value; }
		}
		/// <summary>
		/// Falls back to the shared default controller whenever no controller has been assigned.
		/// </summary>
		internal ToolTipController ActualToolTipController { get { return toolTipController ?? ToolTipController.DefaultController; } }
		public event SelectionChangedEventHandler SelectionChanged;
		public HierarchicalChartControlBase() {
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			// Must come before the look-and-feel setup, because UpdateLookAndFeel passes the skin
			// name to this object.
			innerHierarchicalControl = CreateInnerHierarchicalControl();
			this.lookAndFeel = new ControlUserLookAndFeel(this);
			UpdateLookAndFeel();
			LookAndFeel.StyleChanged += OnLookAndFeelChanged;
			// The constructor registers with the default controller without subscribing to its
			// Disposed event; the ToolTipController setter and Dispose undo this registration.
			RegisterToolTipClientControl(ToolTipController.DefaultController);
			// Gives a newly created control a 300 by 300 pixel starting size.
			this.Width = 300;
			this.Height = 300;
		}
		void ITreeMapContainer.Changing() {
			// The service exists only when the control is sited in a designer; at run time this
			// finds null and the notification is skipped.
			IComponentChangeService componentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if(componentChangeService != null) {
				componentChangeService.OnComponentChanging(this, null);
			}
		}
		/// <summary>
		/// Beyond notifying the designer, this always repaints, so any inner change reported here
		/// shows up at run time too.
		/// </summary>
		void ITreeMapContainer.Changed() {
			IComponentChangeService componentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if(componentChangeService != null) {
				componentChangeService.OnComponentChanged(this, null, null, null);
			}
			Invalidate();
		}
		void ITreeMapContainer.Invalidate() {
			Invalidate();
		}
		/// <summary>
		/// After Dispose the look-and-feel is null and this reports false instead of throwing.
		/// </summary>
		bool ITreeMapContainer.IsSkinActive { get { return LookAndFeel == null ? false : LookAndFeel.Style == LookAndFeelStyle.Skin; } }
		ITreeMapEventsListener ITreeMapContainer.EventsListener { get { return this; } }
		bool ITreeMapContainer.DesignMode { get { return DesignMode; } }
		ComponentExporter ITreeMapContainer.CreateComponentExporter() {
			return new ComponentPrinter(Printer);
		}
		IServiceProvider ITreeMapContainer.ServiceProvider { get { return Site; } }
		/// <summary>
		/// Passes the inner object's selection change to outside handlers, with this control as the
		/// sender.
		/// </summary>
		void ITreeMapEventsListener.OnSelectionChanged(SelectionChangedEventArgs e) {
			if(SelectionChanged != null) {
				SelectionChanged(this, e);
			}
		}
		public void BeginInit() {
			innerHierarchicalControl.BeginInit();
		}
		public void EndInit() {
			// The look-and-feel is re-applied before the inner object ends initialisation, so skin
			// settings loaded by the designer are in place when it rebuilds.
			UpdateLookAndFeel();
			innerHierarchicalControl.EndInit();
		}
		/// <summary>
		/// Tooltips are always suppressed at design time, whatever the ShowToolTips setting is.
		/// </summary>
		bool IToolTipControlClient.ShowToolTips { get { return !DesignMode && innerHierarchicalControl.ShowToolTips; } }
		ToolTipControlInfo IToolTipControlClient.GetObjectInfo(Point point) {
			return innerHierarchicalControl.GetToolTipControlInfo(point);
		}
		#region ISupportLookAndFeel
		bool ISupportLookAndFeel.IgnoreChildren {
			get { return false; }
		}
		UserLookAndFeel ISupportLookAndFeel.LookAndFeel {
			get { return lookAndFeel; }
		}
		#endregion
		#region IPrintable
		UserControl IPrintable.PropertyEditorControl {
			get { return Printer.PropertyEditorControl; }
		}
		bool IPrintable.CreatesIntersectedBricks {
			get { return Printer.CreatesIntersectedBricks; }
		}
		bool IPrintable.HasPropertyEditor() {
			return Printer.HasPropertyEditor();
		}
		bool IPrintable.SupportsHelp() {
			return Printer.SupportsHelp();
		}
		void IPrintable.ShowHelp() {
			Printer.ShowHelp();
		}
		void IPrintable.AcceptChanges() {
			Printer.AcceptChanges();
		}
		void IPrintable.RejectChanges() {
			Printer.RejectChanges();
		}
		void IBasePrintable.Initialize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) {
			Printer.Initialize(ps, link);
		}
		void IBasePrintable.Finalize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) {
			Printer.Finalize(ps, link);
		}
		void IBasePrintable.CreateArea(string areaName, DevExpress.XtraPrinting.IBrickGraphics graph) {
			Printer.CreateArea(areaName, graph);
		}
		#endregion
		/// <summary>
		/// The designer finds ShouldSerializeBackColor and ResetBackColor by naming convention;
		/// only a colour that differs from the inner default is written to code.
		/// </summary>
		bool ShouldSerializeBackColor() { return BackColor != InnerHierarchicalControlBase.DefaultBackColor; }
		void ResetBackColor() { BackColor = InnerHierarchicalControlBase.DefaultBackColor; }
		void OnLookAndFeelChanged(object sender, EventArgs e) {
			UpdateLookAndFeel();
		}
		void UpdateLookAndFeel() {
			// Only the active skin name is passed on; the inner object works out colours from it.
			innerHierarchicalControl.HandleLookAndFeelChanged(LookAndFeel.ActiveSkinName);
		}
		void RegisterToolTipClientControl(ToolTipController controller) {
			controller.AddClientControl(this);
		}
		void UnregisterToolTipClientControl(ToolTipController controller) {
			controller.RemoveClientControl(this);
		}
		void SubscribeToolTipControllerEvents(ToolTipController controller) {
			controller.Disposed += OnToolTipControllerDisposed;
		}
		void UnsubscribeToolTipControllerEvents(ToolTipController controller) {
			controller.Disposed -= OnToolTipControllerDisposed;
		}
		/// <summary>
		/// The flag keeps a second Dispose call from releasing everything twice.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && !isDisposed) {
				this.isDisposed = true;
				// This goes through the setter, which moves from a custom controller back to the
				// default one and subscribes to the default's Disposed event; the next two lines
				// undo that. If no custom controller was set, the setter does nothing and removing
				// a handler that was never added is harmless.
				ToolTipController = null;
				UnsubscribeToolTipControllerEvents(ToolTipController.DefaultController);
				UnregisterToolTipClientControl(ToolTipController.DefaultController);
				// The handler is detached before disposal so a late style change cannot call
				// UpdateLookAndFeel on a disposed inner object.
				if(lookAndFeel != null) {
					this.lookAndFeel.StyleChanged -= OnLookAndFeelChanged;
					this.lookAndFeel.Dispose();
					this.lookAndFeel = null;
				}
				innerHierarchicalControl.Dispose();
			}
			base.Dispose(disposing);
		}
		protected override void OnSizeChanged(EventArgs e) {
			// The inner object gets the new client area before base raises SizeChanged, so
			// handlers already see the updated layout.
			InnerHierarchicalControl.SetClientRectangle(ClientRectangle);
			base.OnSizeChanged(e);
			if(!isDisposed)
				Invalidate();
		}
		protected override void OnPaddingChanged(EventArgs e) {
			base.OnPaddingChanged(e);
			// Runs after base so the Padding property already holds the new value when it is
			// passed on.
			innerHierarchicalControl.SetPadding(Padding, true);
		}
		protected override void OnPaint(PaintEventArgs e) {
			// Drawing goes into a rectangle at the origin with the control's current width and
			// height.
			if(!isDisposed)
				innerHierarchicalControl.DrawContent(e.Graphics, new Rectangle(0, 0, Bounds.Width, Bounds.Height), false);
			base.OnPaint(e);
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			innerHierarchicalControl.OnMouseMove(e);
			base.OnMouseMove(e);
		}
		protected override void OnMouseClick(MouseEventArgs e) {
			innerHierarchicalControl.OnMouseClick(e);
			base.OnMouseClick(e);
		}
		protected override void OnMouseLeave(EventArgs e) {
			innerHierarchicalControl.OnMouseLeave(e);
			base.OnMouseLeave(e);
		}
		protected internal virtual void OnToolTipControllerDisposed(object sender, EventArgs e) {
			// Going back to null moves the tooltip registration to the default controller, so a
			// disposed controller is never used again.
			ToolTipController = null;
		}
		Rectangle ITreeMapContainer.ClientRectangle { get { return ClientRectangle; } }
		public void SaveToStream(Stream stream) {
			innerHierarchicalControl.SaveLayout(stream);
		}
		public void SaveToFile(string path) {
			// FileMode.Create replaces any existing file at the path.
			using(FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite)) {
				SaveToStream(fs);
			}
		}
		public void LoadFromStream(Stream stream) {
			// The stream must be seekable. It is always read from its start, whatever its current
			// position, and it is rewound a second time because the XML check reads through it.
			stream.Seek(0, SeekOrigin.Begin);
			if(!XtraSerializingHelper.IsValidXml(stream)) {
				// Throws before the inner object sees any data, so the current layout is left
				// unchanged when the content is not valid XML.
				throw new Exception(); 
			}
			stream.Seek(0, SeekOrigin.Begin);
			innerHierarchicalControl.LoadLayout(stream); 
		}
		public void LoadFromFile(string path) {
			// Opens the file for reading only and closes it when loading ends, even if loading
			// throws.
			using(FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read)) {
				LoadFromStream(fs);
			}
		}
		public void Print() {
			// Printing and every export overload below are handled entirely by the inner object.
			innerHierarchicalControl.Print();
		}
		public void ShowPrintPreview() {
			innerHierarchicalControl.ShowPrintPreview();
		}
		public void ShowRibbonPrintPreview() {
			innerHierarchicalControl.ShowRibbonPrintPreview();
		}
		public void ShowPrintDialog() {
			innerHierarchicalControl.ShowPrintDialog();
		}
		public void ExportToPdf(string filePath) {
			innerHierarchicalControl.ExportToPdf(filePath);
		}
		public void ExportToPdf(string filePath, PdfExportOptions options) {
			innerHierarchicalControl.ExportToPdf(filePath, options);
		}
		public void ExportToPdf(Stream stream) {
			innerHierarchicalControl.ExportToPdf(stream);
		}
		public void ExportToPdf(Stream stream, PdfExportOptions options) {
			innerHierarchicalControl.ExportToPdf(stream, options);
		}
		public void ExportToImage(string filePath, ImageFormat format) {
			innerHierarchicalControl.ExportToImage(filePath, format);
		}
		public void ExportToImage(Stream stream, ImageFormat format) {
			innerHierarchicalControl.ExportToImage(stream, format);
		}
		public void ExportToRtf(string filePath) {
			innerHierarchicalControl.ExportToRtf(filePath);
		}
		public void ExportToRtf(Stream stream) {
			innerHierarchicalControl.ExportToRtf(stream);
		}
		public void ExportToMht(string filePath) {
			innerHierarchicalControl.ExportToMht(filePath);
		}
		public void ExportToMht(Stream stream) {
			innerHierarchicalControl.ExportToMht(stream);
		}
		public void ExportToXls(string filePath) {
			innerHierarchicalControl.ExportToXls(filePath);
		}
		public void ExportToXls(Stream stream) {
			innerHierarchicalControl.ExportToXls(stream);
		}
		public void ExportToXlsx(string filePath) {
			innerHierarchicalControl.ExportToXlsx(filePath);
		}
		public void ExportToXlsx(Stream stream) {
			innerHierarchicalControl.ExportToXlsx(stream);
		}
	}
}
