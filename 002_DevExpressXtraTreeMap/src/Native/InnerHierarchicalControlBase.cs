/*
 * Shared core of the hierarchical chart controls, which a host reaches through an
 * ITreeMapContainer. Derived classes supply the controllers, items, drawing and colorizer through
 * abstract factory members, and the constructor calls these factories in order. Property setters
 * route changes through ProcessChanged with an UpdateType (Appearance, Layout, Data or
 * NonSpecific), so a change only triggers work when the value differs. Serialization, layout
 * loading and printing are handled here: layouts load into a fresh clone that is then copied in
 * with AssignCore, and every print or export call goes through one lazily created TreeMapPrinter.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using DevExpress.Skins;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.XtraTreeMap;
	using DevExpress.TreeMap;
	using DevExpress.XtraTreeMap.Printing;
	using DevExpress.TreeMap.Native;
	using DevExpress.XtraPrinting;

	[SerializationContext(typeof(TreeMapSerializationContext))]
	public abstract class InnerHierarchicalControlBase : HierarchicalElement, ITreeMapStyleOwner, IHierarchicalControlSkinProvider, ISkinProvider, System.ComponentModel.ISupportInitialize, IHitTestableElementsContainer, ISupportSelectionContainer, IAppearanceProvider, IMaxVisibleLevelProvider, IPatternHolder, IXtraSupportCreateContentPropertyValue, IXtraSupportAfterDeserialize, IBasePrintable, IPrintable {
		internal const bool DefaultShowToolTips = true;
		internal const string DefaultToolTipLeafPattern = "{L}: {V}";
		internal const string DefaultLeafTextPattern = "{L}";

		internal static readonly Color DefaultBackColor = Color.Transparent;
		/// <summary>
		/// Also the client area that EmptyTreeMapContainer reports, so a control built without a
		/// host starts with a 400 by 200 client rectangle.
		/// </summary>
		internal static readonly Size DefaultMapControlSize = new Size(400, 200);

		readonly ITreeMapContainer container;
		readonly SelectionController selectionController;
		readonly HitTestController hitTestController;
		readonly XtraTreeMap.Printing.PrintOptions printOptions;
		readonly GroupInfoManager groupInfoManager;
		/// <summary>
		/// Created on first use by Printer or IBasePrintable.Initialize, and disposed and cleared
		/// in IBasePrintable.Finalize, so the next print or export builds a new one.
		/// </summary>
		XtraTreeMap.Printing.TreeMapPrinter printer;

		/// <summary>
		/// Not readonly because UpdateInteractionController replaces it, for example when a derived
		/// class changes its highlight mode.
		/// </summary>
		InteractionController interactionController;
		InsideRectangularBorder borderOptions;
		Padding padding;
		string actualSkinName;
		Rectangle clientRectangle;
		/// <summary>
		/// Changing it calls ProcessChanged with UpdateType.Data, a heavier update than the
		/// Appearance update used by the visual properties.
		/// </summary>
		int maxVisibleLevel;

		protected abstract string ControlName { get; }
		protected abstract IEnumerable<IInteractiveElement> ActualItems { get; }
		protected abstract PatternDataProvider CreateToolTipPatternProvider(PatternConstants patternConstant);
		protected abstract void UpdateColorizer();
		protected abstract void DrawContentCore(Graphics graphics, Rectangle bounds, bool drawToMetaFile);
		protected abstract void BeginInitCore();
		protected abstract void EndInitCore();
		protected abstract IEnumerable<IHitTestableElement> HitTestableElements { get; }

		protected abstract HitTestController CreateHitTestController();
		protected abstract InteractionController CreateInteractionController();
		protected abstract InsideRectangularBorder CreateBorderOptions();
		protected abstract SelectionController CreateSelectionController();

		internal abstract bool ShouldSerializeColorizer();
		internal abstract void ResetColorizer();
		public abstract ToolTipControlInfo GetToolTipControlInfo(Point point);

		protected internal string ActualSkinName { get { return actualSkinName; } set { actualSkinName = value; } }
		protected internal HitTestController HitTestController { get { return hitTestController; } }
		protected internal InteractionController InteractionController { get { return interactionController; } }
		protected internal SelectionController SelectionController { get { return selectionController; } }
		protected internal Rectangle ClientRectangle { get { return clientRectangle; } }

		internal XtraTreeMap.Printing.PrintOptions PrintOptions { get { return printOptions; } }

		public ITreeMapContainer Container { get { return container; } }
		public Padding Padding { get { return padding; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Collection)]
		public InsideRectangularBorder BorderOptions { get { return borderOptions; } }

		/// <summary>
		/// Both conditions must hold: the host must report a skin and a skin name must have been
		/// set by HandleLookAndFeelChanged. With EmptyTreeMapContainer the result is always false.
		/// </summary>
		public bool IsSkinActive { get { return container.IsSkinActive && !string.IsNullOrEmpty(ActualSkinName); } }

		[XtraSerializableProperty]
		public bool ShowToolTips { get { return showToolTips; } set { showToolTips = value; } }
		[XtraSerializableProperty]
		public string ToolTipLeafPattern { get { return toolTipLeafPattern; } set { toolTipLeafPattern = value; } }

		public IList SelectedItems { get { return selectionController.SelectedItems; } }
		[XtraSerializableProperty]
		public ElementSelectionMode SelectionMode {
			get { return selectionController.SelectionMode; }
			set {
				if(selectionController.SelectionMode != value) {
					selectionController.SelectionMode = value;
					UpdateAppearance();
				}
			}
		}
		public SelectedGroupCollection SelectedGroups { get { return selectionController.SelectedGroups; } }
		public IEnumerable<GroupInfo> Groups { get { return groupInfoManager.Groups; } }

		[XtraSerializableProperty]
		public virtual string LeafTextPattern {
			get { return leafTextPattern; }
			set {
				if(leafTextPattern != value) {
					leafTextPattern = value;
					UpdateAppearance();
				}
			}
		}

		[XtraSerializableProperty]
		public Color BackColor {
			get { return backColor; }
			set {
				if(backColor != value) {
					backColor = value;
					UpdateAppearance();
				}
			}
		}

		[XtraSerializableProperty]
		public int MaxVisibleLevel {
			get { return maxVisibleLevel; }
			set {
				if(maxVisibleLevel != value) {
					maxVisibleLevel = value;
					// Data rather than Appearance, because the number of visible levels changes
					// which items exist, not only how they look.
					ProcessChanged(UpdateType.Data);
				}
			}
		}

		/// <summary>
		/// Lazy getter. All Print, ShowPrintPreview and Export methods go through it, so the first
		/// call creates the printer and later calls reuse it.
		/// </summary>
		public TreeMapPrinter Printer {
			get {
				if(printer == null) {
					printer = CreatePrinter();
				}
				return printer;
			}
		}

		public InnerHierarchicalControlBase() : this(new EmptyTreeMapContainer()) {
		}
		/// <summary>
		/// C# runs field initializers before any constructor body, whatever their position in the
		/// file, so these defaults are already in place when the constructor calls the derived
		/// factory methods.
		/// </summary>
		bool showToolTips = DefaultShowToolTips;
		string toolTipLeafPattern = DefaultToolTipLeafPattern;
		string leafTextPattern = DefaultLeafTextPattern;
		Color backColor = DefaultBackColor;

		HierarchicalChartHatchBrush selectedItemHatch = HierarchicalChartHatchBrush.DefaultSelectedBrush;
		HierarchicalChartHatchBrush highlightedItemHatch = HierarchicalChartHatchBrush.DefaultHighlightedBrush;

		/// <summary>
		/// Order matters: the derived factory methods run here, inside the base constructor, before
		/// the derived constructor body. groupInfoManager is created before the selection
		/// controller, and the host's client rectangle is copied once at the end. Later size
		/// changes must be pushed with SetClientRectangle.
		/// </summary>
		public InnerHierarchicalControlBase(ITreeMapContainer container) {
			this.container = container;
			this.interactionController = CreateInteractionController();
			this.groupInfoManager = new GroupInfoManager(this);
			this.selectionController = CreateSelectionController();
			this.hitTestController = CreateHitTestController();
			this.borderOptions = CreateBorderOptions();
			this.printOptions = new XtraTreeMap.Printing.PrintOptions();
			SetClientRectangle(container.ClientRectangle);
		}

		#region ISkinProvider
		string ISkinProvider.SkinName { get { return ActualSkinName; } }
		#endregion

		#region ISupportInitialize
		public void BeginInit() {
			BeginInitCore();
		}
		public void EndInit() {
			EndInitCore();
		}
		#endregion
		#region IHitElementsSource
		IEnumerable<IHitTestableElement> IHitTestableElementsContainer.HitTestableElements { get { return HitTestableElements; } }
		#endregion

		#region ISelectionContainer
		IEnumerable<IInteractiveElement> ISupportSelectionContainer.ActualItems { get { return ActualItems; } }
		GroupInfoManager ISupportSelectionContainer.GroupInfoManager { get { return groupInfoManager; } }
		/// <summary>
		/// ProcessChanged runs first so the view shows the new selection. Then the host listener,
		/// if there is one, receives the current selected items and groups. EmptyTreeMapContainer
		/// has no listener, so no event is raised.
		/// </summary>
		void ISupportSelectionContainer.RaiseSelectionChanged() {
			ProcessChanged(UpdateType.NonSpecific);
			if(Container.EventsListener != null) {
				Container.EventsListener.OnSelectionChanged(new SelectionChangedEventArgs(SelectedItems, SelectedGroups));
			}
		}
		#endregion

		#region IPatternHolder
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return CreateToolTipPatternProvider(patternConstant);
		}
		#endregion
		#region IXtraSupportCreateContentPropertyValue
		/// <summary>
		/// Returns null, meaning no instance is created, unless a derived class opts in through
		/// NeedToCreateContentPropertyValue for this property. Otherwise the instance is created
		/// from the executing assembly's public namespace.
		/// </summary>
		object IXtraSupportCreateContentPropertyValue.Create(XtraItemEventArgs e) {
			if(!NeedToCreateContentPropertyValue(e)) return null;
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		#endregion

		#region IXtraSupportAfterDeserialize
		void IXtraSupportAfterDeserialize.AfterDeserialize(XtraItemEventArgs e) {
			AfterDeserializeCore(e);
		}
		#endregion

		#region IBasePrintable
		/// <summary>
		/// Creates the printer if no print session or earlier Printer access has done so, then
		/// hands it the printing system and link.
		/// </summary>
		void IBasePrintable.Initialize(IPrintingSystem ps, ILink link) {
			if(printer == null) {
				printer = CreatePrinter();
			}
			printer.Initialize(ps, link);
		}
		/// <summary>
		/// Ends the print session and throws away the printer, so a following session starts with a
		/// new one.
		/// </summary>
		void IBasePrintable.Finalize(IPrintingSystem ps, ILink link) {
			printer.Finalize(ps, link);
			printer.Dispose();
			printer = null;
		}
		void IBasePrintable.CreateArea(string areaName, IBrickGraphics graph) {
			printer.CreateArea(areaName, graph);
		}
		#endregion
		#region IPrintable
		bool IPrintable.CreatesIntersectedBricks { get { return printer.CreatesIntersectedBricks; } }
		void IPrintable.AcceptChanges() {
			printer.AcceptChanges();
		}
		void IPrintable.RejectChanges() {
			printer.RejectChanges();
		}
		void IPrintable.ShowHelp() {
			printer.ShowHelp();
		}
		bool IPrintable.SupportsHelp() {
			return printer.SupportsHelp();
		}
		bool IPrintable.HasPropertyEditor() {
			return printer.HasPropertyEditor();
		}
		UserControl IPrintable.PropertyEditorControl { get { return printer.PropertyEditorControl; } }
		#endregion

		#region IAppearanceProvider
		HierarchicalChartHatchBrush IAppearanceProvider.HighlightedItemHatch { get { return highlightedItemHatch; } }
		HierarchicalChartHatchBrush IAppearanceProvider.SelectedItemHatch { get { return selectedItemHatch; } }
		#endregion

		/// <summary>
		/// Reads the treemap border skin element and falls back to the grid skin's border when
		/// there is none. A thickness of exactly 1 is replaced by the skin's thin left border
		/// width, and the color is replaced only while it is still the default, so other values set
		/// by the user are kept.
		/// </summary>
		void UpdateBorder() {
			SkinElement borderSkin = SkinPainterHelper.GetSkinElement(this, TreeMapSkins.SkinBorder);
			if(borderSkin == null)
				borderSkin = GridSkins.GetSkin(this)[GridSkins.SkinBorder];
			if (borderOptions.Thickness == 1)
				borderOptions.Thickness = borderSkin.Border.Thin.Left;
			if(borderOptions.IsColorDefault) {
				borderOptions.UpdateSkinColor(borderSkin.Border.GetLeft());
			}
		}
		/// <summary>
		/// Depth-first search by reference equality. The path is built on the way back out of the
		/// recursion: the found item is added, then each ancestor is inserted at the front.
		/// Example: for root A with child B with child C, asking for C gives [C], then [B, C], then
		/// [A, B, C]. Returns false and leaves the list unchanged when the item is not in the tree.
		/// </summary>
		bool FillItemPath<T>(T requestItem, List<T> itemPath, IEnumerable<T> items) where T : class, IHierarchicalItem {
			foreach(T item in items) {
				if(requestItem == item) {
					itemPath.Add(item);
					return true;
				}
				if(item.Children.Count > 0 && FillItemPath(requestItem, itemPath, (IEnumerable<T>)item.Children)) {
					itemPath.Insert(0, item);
					return true;
				}
			}
			return false;
		}
		void UpdateInteractionAppearance() {
			selectedItemHatch = SkinPainterHelper.GetSelectedHatch(this);
			highlightedItemHatch = SkinPainterHelper.GetHighlightedHatch(this);
		}
		/// <summary>
		/// Returns the path from a root item down to item, or an empty list when item is not found
		/// in items.
		/// </summary>
		protected List<T> GetItemPathCore<T>(T item, IEnumerable<T> items) where T : class, IHierarchicalItem {
			List<T> itemPath = new List<T>();
			FillItemPath(item, itemPath, items);
			return itemPath;
		}
		/// <summary>
		/// The pattern is resolved against this control as the pattern holder, with the item as the
		/// only context object. Derived classes supply the data provider through
		/// CreateToolTipPatternProvider.
		/// </summary>
		protected string CalculateToolTipText<T>(T item, string pattern) where T : IHierarchicalItem {
			PatternParser patternParser = new PatternParser(pattern, this);
			patternParser.SetContext(new object[] { item });
			return patternParser.GetText();
		}
		protected virtual TreeMapPrinter CreatePrinter() { return new TreeMapPrinter(this); }
		protected virtual bool NeedToCreateContentPropertyValue(XtraItemEventArgs e) { return false; }
		protected virtual void AfterDeserializeCore(XtraItemEventArgs e) { }
		/// <summary>
		/// The old controller's highlight is cleared first, so no element stays highlighted after
		/// the controller that tracked it is replaced.
		/// </summary>
		protected void UpdateInteractionController() {
			interactionController.UpdateHighlightedElement(null);
			interactionController = CreateInteractionController();
		}

		/// <summary>
		/// The skin name is stored first because the colorizer, border and hatch updates read it
		/// through ISkinProvider.SkinName. A single appearance update follows once they are all
		/// refreshed.
		/// </summary>
		internal void HandleLookAndFeelChanged(string activeSkinName) {
			ActualSkinName = activeSkinName;
			UpdateColorizer();
			UpdateBorder();
			UpdateInteractionAppearance();
			UpdateAppearance();
		}
		internal void ClearGroups() {
			groupInfoManager.ClearGroups();
		}
		public void UpdateAppearance() {
			ProcessChanged(UpdateType.Appearance);
		}
		public void UpdateHighlighting() {
			ProcessChanged(UpdateType.NonSpecific);
		}
		public void OnMouseMove(MouseEventArgs e) {
			interactionController.OnMouseMove(e);
		}
		public void OnMouseClick(MouseEventArgs e) {
			interactionController.OnMouseClick(e);
		}
		public void OnMouseLeave(EventArgs e) {
			interactionController.OnMouseLeave(e);
		}
		public void DrawContent(Graphics graphics, Rectangle bounds, bool drawToMetaFile) {
			DrawContentCore(graphics, bounds, drawToMetaFile);
		}
		public void OnStyleChanged() {
			UpdateAppearance();
		}
		/// <summary>
		/// No update runs when the padding is unchanged, or when raiseUpdate is false. The false
		/// case lets a caller store the padding without starting a redraw.
		/// </summary>
		public void SetPadding(Padding padding, bool raiseUpdate) {
			if(this.padding != padding) {
				this.padding = padding;
				if(raiseUpdate) {
					UpdateAppearance();
				}
			}
		}
		public void SaveLayout(Stream stream) {
			XtraSerializingHelper.SaveLayoutToStream(this, stream, ControlName);
		}
		/// <summary>
		/// The stream is deserialized into a separate new instance from CreateObjectForCloneCore,
		/// so a failed load leaves this control unchanged. XML errors are rethrown as a general
		/// Exception with a readable message, and other exceptions pass through. Only after a
		/// successful load is the host told it is changing, the state copied with AssignCore, and
		/// the host told it changed.
		/// </summary>
		public void LoadLayout(Stream stream) {
			HierarchicalElement clone = CreateObjectForCloneCore();
			try {
				XtraSerializingHelper.LoadLayoutFromStream((InnerHierarchicalControlBase)clone, stream, ControlName);
			} catch(System.Xml.XmlException) {
				throw new Exception("The specified XML file can't be opened,\nbecause it is either not a supported file type,\nor because the file has been damaged.");
			}
			container.Changing();
			AssignCore(clone);
			container.Changed();
		}
		public void SetClientRectangle(Rectangle bounds) {
			clientRectangle = bounds;
		}
		public void Print() {
			Printer.Print();
		}
		public void ShowPrintPreview() {
			Printer.ShowPreview();
		}
		public void ShowRibbonPrintPreview() {
			Printer.ShowRibbonPreview();
		}
		public void ShowPrintDialog() {
			Printer.PrintDialog();
		}
		public void ExportToPdf(string filePath) {
			Printer.ExportToPdf(filePath);
		}
		public void ExportToPdf(string filePath, PdfExportOptions options) {
			Printer.ExportToPdf(filePath, options);
		}
		public void ExportToPdf(Stream stream) {
			Printer.ExportToPdf(stream);
		}
		public void ExportToPdf(Stream stream, PdfExportOptions options) {
			Printer.ExportToPdf(stream, options);
		}
		public void ExportToImage(string filePath, System.Drawing.Imaging.ImageFormat format) {
			Printer.ExportToImage(filePath, format);
		}
		public void ExportToImage(Stream stream, System.Drawing.Imaging.ImageFormat format) {
			Printer.ExportToImage(stream, format);
		}
		public void ExportToRtf(string filePath) {
			Printer.ExportToRtf(filePath);
		}
		public void ExportToRtf(Stream stream) {
			Printer.ExportToRtf(stream);
		}
		public void ExportToMht(string filePath) {
			Printer.ExportToMht(filePath);
		}
		public void ExportToMht(Stream stream) {
			Printer.ExportToMht(stream);
		}
		public void ExportToXls(string filePath) {
			Printer.ExportToXls(filePath);
		}
		public void ExportToXls(Stream stream) {
			Printer.ExportToXls(stream);
		}
		public void ExportToXlsx(string filePath) {
			Printer.ExportToXlsx(filePath);
		}
		public void ExportToXlsx(Stream stream) {
			Printer.ExportToXlsx(stream);
		}
		/// <summary>
		/// Only the border and tooltip settings and the back color are copied directly into fields,
		/// without an update. LeafTextPattern goes through its property, so its change check and
		/// any override (such as forwarding to a label) still apply.
		/// </summary>
		protected override void AssignCore(HierarchicalElement obj) {
			base.AssignCore(obj);
			InnerHierarchicalControlBase source = obj as InnerHierarchicalControlBase;
			if(source != null) {
				this.borderOptions.Assign(source.borderOptions);
				this.showToolTips = source.ShowToolTips;
				this.toolTipLeafPattern = source.ToolTipLeafPattern;
				this.LeafTextPattern = source.LeafTextPattern;
				this.backColor = source.backColor;
			}
		}
	}
}
