/*
 * Sunburst (radial) form of the hierarchical control, built on InnerHierarchicalControlBase. The
 * constructor wires a shared GDI+ renderer into a view controller and a view, adds labels, an item
 * style, a data controller and a colorizer controller, and makes the view controller the element
 * owner. Geometry setters check the value, announce the change with ApplyPropertyChanging, then
 * ask for a Layout update. Cloning and layout loading copy the data adapter and colorizer by
 * runtime type, creating a new instance when the source's type differs from the current one.
 */
#region Using

using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.TreeMap.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion Using

namespace DevExpress.XtraTreeMap.Native {
	[SerializationContext(typeof(TreeMapSerializationContext))]
	public class InnerSunburst : InnerHierarchicalControlBase, ISunburstAppearanceProvider {
		const string controlName = "Sunburst";
		const int DefaultHoleRadiusPercent = 20;
		const string HoleRadiusPercentErrMsg = "The hole percentage should be greater than or equal to 0 and less than or equal to 100.";

		readonly SunburstDataController dataController;
		readonly SunburstColorizerController colorizerController;
		readonly SunburstViewController viewController;
		readonly SunburstView view;
		readonly SunburstCenterLabel centerLabel;
		readonly SunburstLabel label;

		SunburstItemStyle style;
		/// <summary>
		/// Initialized by a field initializer, so the value is already set when the base
		/// constructor calls CreateInteractionController, before this class's constructor body
		/// runs.
		/// </summary>
		SunburstHighlightMode highlightMode = SunburstHighlightMode.PathFromRoot;
		SunburstSweepDirection sweepDirection;
		double startAngle;
		/// <summary>
		/// Percentage of the radius left as the central hole, from 0 to 100 inclusive and 20 by
		/// default.
		/// </summary>
		int holeRadiusPercent = DefaultHoleRadiusPercent;

		protected override IEnumerable<IInteractiveElement> ActualItems { get { return view.InteractiveItems; } }
		protected override IEnumerable<IHitTestableElement> HitTestableElements { get { return view.HitTestableItems; } }
		protected override string ControlName { get { return controlName; } }

		public SunburstView View { get { return view; } }
		public SunburstColorizerController ColorizerController { get { return colorizerController; } }
		public SunburstDataController DataController { get { return dataController; } }

		// data
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ISunburstDataAdapter DataAdapter {
			get { return dataController.DataAdapter; }
			set { dataController.DataAdapter = value; }
		}

		// view
		[XtraSerializableProperty]
		public bool ShowCenterLabel { get { return centerLabel.Visible; } set { centerLabel.Visible = value; } }

		// interaction
		[XtraSerializableProperty]
		public SunburstHighlightMode HighlightMode {
			// The interaction controller takes the highlight mode in its constructor, so a change
			// replaces the controller instead of only updating the field.
			get { return highlightMode; }
			set {
				if(highlightMode == value)
					return;
				ApplyPropertyChanging();
				highlightMode = value;
				UpdateInteractionController();
			}
		}

		// colorizer
		[XtraSerializableProperty(XtraSerializationVisibility.Collection)]
		public ISunburstColorizer Colorizer { get { return colorizerController.Colorizer; } set { colorizerController.Colorizer = value; } }

		// options
		[XtraSerializableProperty]
		public SunburstSweepDirection SweepDirection {
			get { return sweepDirection; }
			set {
				if(sweepDirection == value)
					return;
				ApplyPropertyChanging();
				sweepDirection = value;
				ProcessChanged(UpdateType.Layout);
			}
		}
		[XtraSerializableProperty]
		public double StartAngle {
			get { return startAngle; }
			set {
				if(startAngle == value)
					return;
				ApplyPropertyChanging();
				startAngle = value;
				ProcessChanged(UpdateType.Layout);
			}
		}
		[XtraSerializableProperty]
		public int HoleRadiusPercent {
			// The equality check comes before the range check, so setting the current value never
			// throws. Example: 101 or -1 throws ArgumentException, while 100 is accepted and
			// triggers a Layout update.
			get { return holeRadiusPercent; }
			set {
				if(holeRadiusPercent == value)
					return;
				if(value < 0 || value > 100)
					throw new ArgumentException(HoleRadiusPercentErrMsg);
				ApplyPropertyChanging();
				holeRadiusPercent = value;
				ProcessChanged(UpdateType.Layout);
			}
		}
		ICenterLabelAppearanceProvider ISunburstAppearanceProvider.CenterLabel { get { return centerLabel; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Collection)]
		public SunburstCenterLabel CenterLabel { get { return centerLabel; } }

		[XtraSerializableProperty(XtraSerializationVisibility.Collection)]
		public SunburstItemStyle ItemStyle { get { return style; } }
		[XtraSerializableProperty]
		public override string LeafTextPattern {
			get { return Label.TextPattern; }
			set { Label.TextPattern = value; }
		}
		ILabelAppearanceProvider ISunburstAppearanceProvider.Label { get { return label; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Collection)]
		public SunburstLabel Label { get { return label; } }

		public InnerSunburst() : this(new EmptyTreeMapContainer()) { }
		/// <summary>
		/// The base constructor has already run the factory overrides, so the members created here
		/// are not yet set while it runs. A single GdiPlusRenderer is shared by the view controller
		/// and the view, and the view controller is set as Owner only after all the parts exist.
		/// </summary>
		public InnerSunburst(ITreeMapContainer container) : base(container) {
			this.centerLabel = new SunburstCenterLabel(this);
			this.label = new SunburstLabel(this);
			IRenderer renderer = new GdiPlusRenderer();
			this.viewController = new SunburstViewController(this, renderer);
			this.view = new SunburstView(renderer, this);
			this.style = ElementHelper.CreateTreeMapElement<SunburstItemStyle>(this);
			this.dataController = new SunburstDataController(this);
			this.colorizerController = new SunburstColorizerController(this);
			Owner = viewController;
		}

		#region Serialization
		/// <summary>
		/// A null source adapter leaves the current one unchanged. When the runtime types differ
		/// (including when there is no current adapter), a new instance of the source's type is
		/// created with its parameterless constructor and cast to SunburstDataAdapterBase. State is
		/// then copied with Assign.
		/// </summary>
		void AssignDataAdapter(InnerSunburst sunburst) {
			if(sunburst.DataAdapter != null) {
				Type current = DataAdapter == null ? null : DataAdapter.GetType();
				Type newType = sunburst.DataAdapter.GetType();
				if(current != newType) {
					DataAdapter = (SunburstDataAdapterBase)Activator.CreateInstance(newType);
				}
				((SunburstElement)DataAdapter).Assign(sunburst.DataAdapter as SunburstElement);
			}
		}
		/// <summary>
		/// Same scheme as AssignDataAdapter for the colorizer: keep the current one when the source
		/// has none, recreate it when the types differ, then copy its state.
		/// </summary>
		void AssignColorizer(InnerSunburst sunburst) {
			if(sunburst.Colorizer != null) {
				Type current = Colorizer == null ? null : Colorizer.GetType();
				Type newType = sunburst.Colorizer.GetType();
				if(current != newType) {
					Colorizer = (ISunburstColorizer)Activator.CreateInstance(newType);
				}
				((SunburstElement)Colorizer).Assign(sunburst.Colorizer as SunburstElement);
			}
		}
		#endregion

		/// <summary>
		/// Opts the DataAdapter and Colorizer properties into instance creation during
		/// deserialization, since their runtime type is only known from the layout.
		/// </summary>
		protected override bool NeedToCreateContentPropertyValue(XtraItemEventArgs e) {
			return base.NeedToCreateContentPropertyValue(e) || e.Item.Name == "DataAdapter" || e.Item.Name == "Colorizer";
		}
		protected override HitTestController CreateHitTestController() {
			return new SunburstHitTestController(this);
		}
		protected override InteractionController CreateInteractionController() { return new InteractionController(this, highlightMode); }
		protected override void DrawContentCore(Graphics graphics, Rectangle bounds, bool drawToMetaFile) {
			viewController.Render(bounds, graphics, drawToMetaFile);
		}
		protected override PatternDataProvider CreateToolTipPatternProvider(PatternConstants patternConstant) {
			return new ToolTipPatternProvider(patternConstant);
		}
		protected override InsideRectangularBorder CreateBorderOptions() { return new InsideRectangularBorder(false, TreeMapItemStyleProvider.DefaultTreeMapBorderColor, this); }
		protected override SelectionController CreateSelectionController() { return new SunburstSelectionController(this); }
		/// <summary>
		/// Used by LoadLayout and cloning. The copy is built with an EmptyTreeMapContainer, so it
		/// has no host and raises no events.
		/// </summary>
		protected override HierarchicalElement CreateObjectForCloneCore() {
			return new InnerSunburst();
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
		/// <summary>
		/// Locks view updates between BeginInit and EndInit, so property changes made during
		/// initialization wait until EndInit unlocks them.
		/// </summary>
		protected override void BeginInitCore() {
			viewController.LockUpdate();
		}
		protected override void EndInitCore() {
			viewController.UnLockUpdate();
		}
		protected override void DisposeOverride() {
			base.DisposeOverride();
			viewController.Dispose();
		}

		/// <summary>
		/// Searches the data adapter's root items, so the result runs from a root to item and is
		/// empty when item is not in the data.
		/// </summary>
		public List<ISunburstItem> GetItemPath(ISunburstItem item) {
			return GetItemPathCore(item, DataAdapter.Items);
		}
		public SunburstHitInfo CalcHitInfo(Point hitPoint) {
			return new SunburstHitInfo(HitTestController.HitTest(hitPoint));
		}
		/// <summary>
		/// Deserialized adapter and colorizer values are applied through their setters. A value of
		/// the wrong type becomes null because of the as casts.
		/// </summary>
		protected override void AfterDeserializeCore(XtraItemEventArgs e) {
			if(e.Item.Name == "DataAdapter")
				DataAdapter = e.Item.Value as ISunburstDataAdapter;
			else
				if(e.Item.Name == "Colorizer")
					Colorizer = e.Item.Value as ISunburstColorizer;
		}
		/// <summary>
		/// Adapter and colorizer are copied first. The geometry and highlight fields are then set
		/// directly without Layout updates, and the interaction controller is not rebuilt for the
		/// copied highlight mode. SelectionMode goes through its setter and updates appearance only
		/// if it differs.
		/// </summary>
		protected override void AssignCore(HierarchicalElement obj) {
			base.AssignCore(obj);
			InnerSunburst sm = obj as InnerSunburst;
			if(sm != null) {
				AssignDataAdapter(sm);
				AssignColorizer(sm);
				this.startAngle = sm.startAngle;
				this.sweepDirection = sm.sweepDirection;
				this.highlightMode = sm.highlightMode;
				this.holeRadiusPercent = sm.holeRadiusPercent;
				this.SelectionMode = sm.SelectionMode;
				this.label.Assign(sm.label);
				this.centerLabel.Assign(sm.centerLabel);
				this.style.Assign(sm.style);
			}
		}
		/// <summary>
		/// Returns null when the point is not over a sunburst item. Otherwise the tooltip is tied
		/// to the item and its text comes from ToolTipLeafPattern.
		/// </summary>
		public override ToolTipControlInfo GetToolTipControlInfo(Point point) {
			SunburstHitInfo info = CalcHitInfo(point);
			if(info.InSunburstItem) {
				ISunburstItem item = info.SunburstItem;
				string text = CalculateToolTipText(item, ToolTipLeafPattern);
				return new ToolTipControlInfo(item, text);
			}
			return null;
		}
	}
}
