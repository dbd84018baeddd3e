/*
 * Core treemap logic behind the visible control. The constructor creates the data controller,
 * colorizer controller, view and view controller, which share one GDI+ renderer, along with the
 * leaf and group styles and an appearance object. Property setters push changes through
 * ProcessChanged or UpdateAppearance so the view lays out or repaints again. The layout algorithm,
 * data adapter and colorizer are pluggable objects; Assign and deserialization copy them by type.
 * Hit testing, highlighting, selection and tool tips come from controllers that the base class
 * gets from the Create methods here. BeginInitCore and EndInitCore must be called in pairs.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.Utils.Serializing;
	using DevExpress.XtraTreeMap.Customization;
	using DevExpress.Utils;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraPrinting.Native;
	[SerializationContext(typeof(TreeMapSerializationContext))]
	public class InnerTreeMap : InnerHierarchicalControlBase, ITreeMapStyleOwner, ITreeMapAppearanceProvider, IAppearanceProvider, IMaxVisibleLevelProvider, ILayoutAlgorithmProvider {
		const string controlName = "TreeMap";
		public const string DefaultGroupHeaderTextPattern = "{L}";
		public const string DefaultToolTipGroupPattern = "{L}: {V}";
		public const DefaultBoolean DefaultLeafBorderVisible = DefaultBoolean.Default;
		public const DefaultBoolean DefaultGroupBorderVisible = DefaultBoolean.Default;
		/// <summary>
		/// Both item sets are read from the view, so they follow its current layout.
		/// </summary>
		protected override IEnumerable<IInteractiveElement> ActualItems {
			get { return View.InteractiveItems; }
		}
		protected override IEnumerable<IHitTestableElement> HitTestableElements {
			get { return View.HitTestableItems; }
		}
		protected override string ControlName { get { return controlName; } }
		public TreeMapView View { get { return view; } }
		public TreeMapDataController DataController { get { return dataController; } }
		public TreeMapColorizerController ColorizerController { get { return colorizerController; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapColorizer Colorizer {
			get { return colorizerController.Colorizer; }
			set { colorizerController.Colorizer = value; }
		}
		DefaultBoolean leafBorderVisible = DefaultLeafBorderVisible;
		[XtraSerializableProperty]
		public DefaultBoolean LeafBorderVisible {
			get { return leafBorderVisible; }
			// Border visibility affects only appearance, so no relayout is requested. The setter
			// does not compare values, so assigning the same value still causes an update.
			set {
				leafBorderVisible = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		DefaultBoolean groupBorderVisible = DefaultGroupBorderVisible;
		[XtraSerializableProperty]
		public DefaultBoolean GroupBorderVisible {
			get { return groupBorderVisible; }
			set {
				groupBorderVisible = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemLeafStyle LeafStyle {
			get { return leafStyle; }
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemGroupStyle GroupStyle {
			get { return groupStyle; }
		}
		string groupHeaderTextPattern = DefaultGroupHeaderTextPattern;
		[XtraSerializableProperty]
		public string GroupTextPattern {
			get { return groupHeaderTextPattern; }
			set {
				// Only a real change triggers UpdateAppearance.
				if(groupHeaderTextPattern != value) {
					groupHeaderTextPattern = value;
					UpdateAppearance();
				}
			}
		}
		InsideRectangularBorder IAppearanceProvider.BorderOptions { get { return BorderOptions; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapLayoutAlgorithm LayoutAlgorithm {
			get { return View.LayoutAlgorithm; }
			// An algorithm equal to the current one returns early. Otherwise the old algorithm is
			// detached from this control, the new one is attached, the view receives it, and a
			// Layout update is requested. Assigning null detaches the old algorithm and hands null
			// to the view.
			set {
				ITreeMapLayoutAlgorithm prevAlgorithm = View.LayoutAlgorithm;
				if(prevAlgorithm != null) {
					if(prevAlgorithm.Equals(value)) return;
					SetOwner(prevAlgorithm, null);
				}
				SetOwner(value, this);
				View.LayoutAlgorithm = value;
				ProcessChanged(UpdateType.Layout);
			}
		}
		bool enableHighlighting = true;
		[XtraSerializableProperty]
		public bool EnableHighlighting {
			get {
				return enableHighlighting;
			}
			// The flag is only read when the interaction controller is created, so a change
			// rebuilds that controller through UpdateInteractionController.
			set {
				if(enableHighlighting == value)
					return;
				enableHighlighting = value;
				UpdateInteractionController();
			}
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapDataAdapter DataAdapter {
			get { return DataController.DataAdapter; }
			set { DataController.DataAdapter = value; }
		}
		string toolTipGroupPattern = DefaultToolTipGroupPattern;
		[XtraSerializableProperty]
		public string ToolTipGroupPattern {
			get { return toolTipGroupPattern; }
			// No update is triggered; GetToolTipControlInfo reads the pattern each time a tool tip
			// is built.
			set { toolTipGroupPattern = value; }
		}
		public InnerTreeMap()
			: this(new EmptyTreeMapContainer()) {
		}
		readonly TreeMapDataController dataController;
		readonly TreeMapColorizerController colorizerController;
		readonly TreeMapViewController viewController;
		readonly TreeMapView view;
		readonly TreeMapAppearance appearance;
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public TreeMapAppearance Appearance {
			get { return appearance; }
		}
		public InnerTreeMap(ITreeMapContainer container)
			: base(container) {
			leafStyle = ElementHelper.CreateTreeMapElement<TreeMapItemLeafStyle>(this);
			groupStyle = ElementHelper.CreateTreeMapElement<TreeMapItemGroupStyle>(this);
			// The view controller and the view draw through this single renderer instance.
			IRenderer renderer = new GdiPlusRenderer();
			viewController = new TreeMapViewController(this, renderer);
			dataController = new TreeMapDataController(this);
			view = new TreeMapView(renderer, this);
			colorizerController = new TreeMapColorizerController(this);
			appearance = new TreeMapAppearance(this);
			// The view controller becomes this element's Owner.
			Owner = viewController;
		}
		TreeMapItemLeafStyle ITreeMapAppearanceProvider.LeafStyle { get { return Appearance.LeafStyle; } }
		TreeMapItemGroupStyle ITreeMapAppearanceProvider.GroupStyle { get { return Appearance.GroupStyle; } }
		TreeMapItemLeafStyle ITreeMapAppearanceProvider.HighlightedLeafStyle { get { return Appearance.HighlightedLeafStyle; } }
		TreeMapItemLeafStyle ITreeMapAppearanceProvider.SelectedLeafStyle { get { return Appearance.SelectedLeafStyle; } }
		/// <summary>
		/// Algorithms that do not implement IOwnedElement keep their current ownership.
		/// </summary>
		void SetOwner(ITreeMapLayoutAlgorithm algorithm, HierarchicalElement owner) {
			var element = algorithm as IOwnedElement;
			if(element != null) {
				ElementHelper.ChangeOwner(owner, element);
			}
		}
		/// <summary>
		/// A null source algorithm leaves this control's algorithm unchanged. A new instance is
		/// created only when the types differ, which needs a public parameterless constructor. Its
		/// settings are then copied with Assign, so an algorithm of the same type is reused.
		/// </summary>
		void AssignLayoutAlgorithm(InnerTreeMap treeMap) {
			if(treeMap.LayoutAlgorithm != null) {
				Type prevType = LayoutAlgorithm == null ? null : LayoutAlgorithm.GetType();
				Type newType = treeMap.LayoutAlgorithm.GetType();
				if(prevType != newType)
					LayoutAlgorithm = (TreeMapLayoutAlgorithmBase)Activator.CreateInstance(newType);
				((TreeMapElement)LayoutAlgorithm).Assign(treeMap.LayoutAlgorithm as TreeMapElement);
			}
		}
		/// <summary>
		/// Same copy-by-type rule as AssignLayoutAlgorithm, applied to the data adapter.
		/// </summary>
		void AssignDataAdapter(InnerTreeMap treeMap) {
			if(treeMap.DataAdapter != null) {
				Type prevType = DataAdapter == null ? null : DataAdapter.GetType();
				Type newType = treeMap.DataAdapter.GetType();
				if(prevType != newType)
					DataAdapter = (TreeMapDataAdapterBase)Activator.CreateInstance(newType);
				((TreeMapElement)DataAdapter).Assign(treeMap.DataAdapter as TreeMapElement);
			}
		}
		/// <summary>
		/// Same copy-by-type rule, applied to the colorizer.
		/// </summary>
		void AssignColorizer(InnerTreeMap treeMap) {
			if(treeMap.Colorizer != null) {
				Type prevType = Colorizer == null ? null : Colorizer.GetType();
				Type newType = treeMap.Colorizer.GetType();
				if(prevType != newType)
					Colorizer = (ITreeMapColorizer)Activator.CreateInstance(newType);
				((TreeMapElement)Colorizer).Assign(treeMap.Colorizer as TreeMapElement);
			}
		}
		protected override HitTestController CreateHitTestController() {
			return new TreeMapHitTestController(this);
		}
		protected override InteractionController CreateInteractionController() {
			// The current highlighting flag is fixed into the new controller.
			return new InteractionController(this, enableHighlighting);
		}
		protected override PatternDataProvider CreateToolTipPatternProvider(PatternConstants patternConstant) {
			return new ToolTipPatternProvider(patternConstant);
		}
		protected override InsideRectangularBorder CreateBorderOptions() {
			return new InsideRectangularBorder(true, TreeMapItemStyleProvider.DefaultTreeMapBorderColor, this);
		}
		protected override SelectionController CreateSelectionController() {
			return new SelectionController(this);
		}
		protected override HierarchicalElement CreateObjectForCloneCore() {
			return new InnerTreeMap(new EmptyTreeMapContainer());
		}
		/// <summary>
		/// Returning true for these three interface-typed properties asks the serializer to create
		/// their values. AfterDeserializeCore then passes those values through the property
		/// setters, so ownership and the controllers are updated.
		/// </summary>
		protected override bool NeedToCreateContentPropertyValue(XtraItemEventArgs e) {
			return base.NeedToCreateContentPropertyValue(e) || e.Item.Name == "DataAdapter" || e.Item.Name == "Colorizer" || e.Item.Name == "LayoutAlgorithm";
		}
		protected override void AfterDeserializeCore(XtraItemEventArgs e) {
			if(e.Item.Name == "DataAdapter") {
				// The as casts turn a value of an unexpected type into null.
				DataAdapter = e.Item.Value as TreeMapDataAdapterBase;
			}
			else if(e.Item.Name == "Colorizer") {
				Colorizer = e.Item.Value as ITreeMapColorizer;
			}
			else if(e.Item.Name == "LayoutAlgorithm") {
				LayoutAlgorithm = e.Item.Value as TreeMapLayoutAlgorithmBase;
			}
		}
		public TreeMapHitInfo CalcHitInfo(Point point) {
			return new TreeMapHitInfo(HitTestController.HitTest(point));
		}
		/// <summary>
		/// Groups use ToolTipGroupPattern and leaves use ToolTipLeafPattern. Without a treemap item
		/// under the point, no tool tip is returned.
		/// </summary>
		public override ToolTipControlInfo GetToolTipControlInfo(Point point) {
			TreeMapHitInfo hitInfo = CalcHitInfo(point);
			if(hitInfo.InTreeMapItem) {
				ITreeMapItem item = hitInfo.TreeMapItem;
				string pattern = item.IsGroupItem() ? ToolTipGroupPattern : ToolTipLeafPattern;
				string text = CalculateToolTipText(item, pattern);
				return new ToolTipControlInfo(item, text);
			}
			return null;
		}
		/// <summary>
		/// The border flags and text patterns are written straight to the fields, so they cause no
		/// appearance update here. EnableHighlighting and SelectionMode go through their setters,
		/// so a change in highlighting rebuilds the interaction controller.
		/// </summary>
		protected override void AssignCore(HierarchicalElement obj) {
			base.AssignCore(obj);
			InnerTreeMap source = obj as InnerTreeMap;
			if(source != null) {
				leafStyle.Assign(source.LeafStyle);
				groupStyle.Assign(source.GroupStyle);
				AssignLayoutAlgorithm(source);
				AssignDataAdapter(source);
				AssignColorizer(source);
				this.leafBorderVisible = source.LeafBorderVisible;
				this.groupBorderVisible = source.GroupBorderVisible;
				this.groupHeaderTextPattern = source.GroupTextPattern;
				this.toolTipGroupPattern = source.ToolTipGroupPattern;
				this.EnableHighlighting = source.EnableHighlighting;
				this.SelectionMode = source.SelectionMode;
			}
		}
		internal override bool ShouldSerializeColorizer() {
			return colorizerController.ShouldSerializeColorizer();
		}
		internal override void ResetColorizer() {
			colorizerController.ResetColorizer();
		}
		protected override void UpdateColorizer() {
			colorizerController.UpdateColorizer();
		}
		protected override void DrawContentCore(Graphics graphics, Rectangle bounds, bool drawToMetaFile) {
			viewController.Render(bounds, graphics, drawToMetaFile);
		}
		/// <summary>
		/// Locks view updates until EndInitCore unlocks them.
		/// </summary>
		protected override void BeginInitCore() {
			viewController.LockUpdate();
		}
		protected override void EndInitCore() {
			viewController.UnLockUpdate();
		}
		/// <summary>
		/// The base disposal runs before the view controller is disposed.
		/// </summary>
		protected override void DisposeOverride() {
			base.DisposeOverride();
			viewController.Dispose();
		}
		/// <summary>
		/// The path is looked up among the data adapter's items.
		/// </summary>
		public List<ITreeMapItem> GetItemPath(ITreeMapItem item) {
			return GetItemPathCore(item, DataAdapter.Items);
		}
		/// <summary>
		/// These ShouldSerialize and Reset pairs follow the .NET designer naming convention and
		/// hand the work to the view and the data controller.
		/// </summary>
		public bool ShouldSerializeLayoutAlgorithm() {
			return View.ShouldSerializeLayoutAlgorithm();
		}
		public void ResetLayoutAlgorithm() {
			View.ResetLayoutAlgorithm();
		}
		public bool ShouldSerializeDataAdapter() {
			return DataController.ShouldSerializeDataAdapter();
		}
		public void ResetDataAdapter() {
			DataController.ResetDataAdapter();
		}
	}
}
