/*
 * Treemap colorizers are thin wrappers that delegate coloring state and logic to a
 * ColorizerBehavior object created once in the base constructor through the virtual
 * CreateColorizerBehavior. Each concrete colorizer overrides that factory to supply its own
 * behavior type and reaches it through a private property that casts Behavior to that type.
 * Properties, ShouldSerialize and Reset methods, and Assign all forward to that behavior. Cloning
 * goes from CreateObjectForClone to the abstract CreateColorizer, and Assign then copies behavior
 * state from a colorizer of the same type. DoubleCollection parses separated number strings used
 * as range stops.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapColorizerBase : TreeMapElement, ITreeMapColorizer, ISupportPropertyChanged {
		/// <summary>
		/// Set once in the constructor to whatever CreateColorizerBehavior returns. The typed
		/// accessors in subclasses cast it, so an override must return the matching behavior type
		/// or those casts throw InvalidCastException.
		/// </summary>
		readonly ColorizerBehavior behavior;
		[DescriptionAttribute("Gets or sets a provider of values the colorizer uses to determine colors for treemap items."),
		CategoryAttribute("Behavior"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue(null)
		]
		public IColorizerValueProvider ValueProvider {
			get { return behavior.ValueProvider; }
			set { behavior.ValueProvider = value; }
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NonTestableProperty]
		[XtraSerializableProperty]
		public string TypeNameSerializable {
			get {
				return Behavior.TypeNameSerializable;
			}
		}
		/// <summary>
		/// The virtual factory is called from the base constructor, so overrides run before the
		/// derived constructor body; the overrides shown only pass this to a new behavior and read
		/// no subclass state.
		/// </summary>
		public TreeMapColorizerBase() {
			behavior = CreateColorizerBehavior();
		}
		/// <summary>
		/// The update type is ignored; every property change is applied the same way.
		/// </summary>
		void ISupportPropertyChanged.PropertyChanged(UpdateType updateType) {
			ApplyPropertyChanged();
		}
		void ISupportPropertyChanged.PropertyChanging() {
			ApplyPropertyChanging();
		}
		Color ITreeMapColorizer.GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			return GetItemColor(item, group);
		}
		/// <summary>
		/// Returning false keeps the designer from writing ValueProvider to code, even though its
		/// serialization visibility is Visible.
		/// </summary>
		bool ShouldSerializeValueProvider() {
			return false;
		}
		/// <summary>
		/// Base default used only when a subclass does not override it; every concrete colorizer
		/// here overrides it with a new behavior bound to this colorizer.
		/// </summary>
		protected virtual ColorizerBehavior CreateColorizerBehavior() {
			return DefaultColorizerBehavior.Instance;
		}
		/// <summary>
		/// By default the behavior computes the color from the item and its group info; subclasses
		/// can override this to change the result.
		/// </summary>
		protected virtual Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group) {
			return behavior.GetItemColor(item, group);
		}
		protected override TreeMapElement CreateObjectForClone() {
			 return  CreateColorizer();
		}
		protected ColorizerBehavior Behavior { get { return behavior; } }
		/// <summary>
		/// Handlers are stored on the behavior's event rather than on this object, so subscriptions
		/// follow the behavior.
		/// </summary>
		public event ColorizerChangedEventHandler ColorizerChanged {
			add { Behavior.ColorizerChanged += value; }
			remove { Behavior.ColorizerChanged -= value; }
		}
		protected internal bool CanColorizeItems { get { return Behavior.CanColorizeItems; } }
		protected internal void UpdateDefaults() {
			behavior.UpdateDefaults();
		}
		protected abstract TreeMapElement CreateColorizer();	
	}
	/// <summary>
	/// Adds the Palette property for palette-based colorizers. The PaletteColorizerBehaviorBase
	/// cast requires each subclass's CreateColorizerBehavior to return a type derived from it.
	/// </summary>
	public abstract class TreeMapPaletteColorizerBase : TreeMapColorizerBase {
		[Description("Gets or sets the palette the colorizer uses to paint items."),
		Editor("DevExpress.XtraTreeMap.Design.ColorizerPaletteTypeEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		XtraSerializableProperty
		]
		public Palette Palette {
			get { return PaletteColorizerBehaviorBase.Palette; }
			set { PaletteColorizerBehaviorBase.Palette = value; }
		}
		void ResetPalette() {
			PaletteColorizerBehaviorBase.ResetPalette();
		}
		bool ShouldSerializePalette() {
			return PaletteColorizerBehaviorBase.ShouldSerializePalette();
		}
		/// <summary>
		/// Only the Palette decision is handed to the behavior; every other property falls through
		/// to the base rule.
		/// </summary>
		protected override bool XtraShouldSerialize(string propertyName) {
			if (propertyName == "Palette")
				return PaletteColorizerBehaviorBase.XtraShouldSerialize(propertyName);
			return base.XtraShouldSerialize(propertyName);
		}
		/// <summary>
		/// Whether the colorizer is serialized at all is decided by its behavior.
		/// </summary>
		protected internal override bool ShouldSerialize() {
			return PaletteColorizerBehaviorBase.ShouldSerialize();
		}
		protected override void OnOwnerChanged(HierarchicalElement oldOwner, HierarchicalElement newOwner) {
			base.OnOwnerChanged(oldOwner, newOwner);
			// Defaults are refreshed on every owner change, after the base owner handling has run.
			Behavior.UpdateDefaults();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapPaletteColorizerBase colorizer = obj as TreeMapPaletteColorizerBase;
			if (colorizer != null) {
				// Palette settings are copied between behaviors; the derived Assign overrides call
				// this first and then copy their own settings.
				PaletteColorizerBehaviorBase.Assign(colorizer.PaletteColorizerBehaviorBase);
			}
		}
		protected TreeMapPaletteColorizerBase() { }
		protected PaletteColorizerBehaviorBase PaletteColorizerBehaviorBase { get { return (PaletteColorizerBehaviorBase)Behavior; } }
	}
	/// <summary>
	/// Gradient colorizer whose start and end colors live in a GradientColorizerBehavior; it is not
	/// palette based.
	/// </summary>
	public class TreeMapGradientColorizer : TreeMapColorizerBase {
		[DescriptionAttribute("Gets or sets the start color of the gradient used to color tree map items."),
		XtraSerializableProperty
		]
		public Color StartColor {
			get { return GradientColorizerBehavior.StartColor; }
			set { GradientColorizerBehavior.StartColor = value; }
		}
		[DescriptionAttribute("Gets or sets the end color of the gradient used to color tree map items."),
		XtraSerializableProperty
		]
		public Color EndColor {
			get { return GradientColorizerBehavior.EndColor; }
			set { GradientColorizerBehavior.EndColor = value; }
		}
		public TreeMapGradientColorizer() { }
		protected override ColorizerBehavior CreateColorizerBehavior() {
			return new GradientColorizerBehavior(this);
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapGradientColorizer();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapGradientColorizer coloriser = obj as TreeMapGradientColorizer;
			if (coloriser != null) {
				GradientColorizerBehavior.Assign(coloriser.GradientColorizerBehavior);
			}
		}
		/// <summary>
		/// These private ShouldSerialize and Reset methods are found by name through the component
		/// model, which uses them for designer serialization and the property grid's reset command.
		/// </summary>
		bool ShouldSerializeStartColor() {
			return GradientColorizerBehavior.ShouldSerializeStartColor();
		}
		bool ShouldSerializeEndColor() {
			return GradientColorizerBehavior.ShouldSerializeEndColor();
		}
		void ResetStartColor() {
			GradientColorizerBehavior.ResetStartColor();
		}
		void ResetEndColor() {
			GradientColorizerBehavior.ResetEndColor();
		}
		GradientColorizerBehavior GradientColorizerBehavior { get { return (GradientColorizerBehavior)Behavior; } }
	}
	public class TreeMapGroupGradientColorizer : TreeMapPaletteColorizerBase {
		/// <summary>
		/// Shared by the DefaultValue attribute on Max and by the behavior constructor, so the
		/// declared default and the real initial value stay equal.
		/// </summary>
		const double defaultMax = 0.9;
		[DescriptionAttribute("Gets or sets the value indicating the minimum portion of the group color in the color mixed for a tree map item."),
		XtraSerializableProperty,
		DefaultValue(0.5)]
		public double Min {
			get { return GroupGradientColorizerBehavior.Min; }
			set { GroupGradientColorizerBehavior.Min = value; }
		}
		[DescriptionAttribute("Gets or sets the value indicating the maximum portion of the group color in the color mixed for a tree map item."),
		XtraSerializableProperty,
		DefaultValue(defaultMax)
		]
		public double Max {
			get { return GroupGradientColorizerBehavior.Max; }
			set { GroupGradientColorizerBehavior.Max = value; }
		}
		[DescriptionAttribute("Gets or sets the color mixed with the group color for a tree map item."),
		XtraSerializableProperty
		]
		public Color GradientColor {
			get { return GroupGradientColorizerBehavior.GradientColor; }
			set { GroupGradientColorizerBehavior.GradientColor = value; }
		}
		public TreeMapGroupGradientColorizer() { }
		bool ShouldSerializeGradientColor() {
			return GroupGradientColorizerBehavior.ShouldSerializeGradientColor();
		}
		void ResetGradientColor() {
			GroupGradientColorizerBehavior.ResetGradientColor();
		}
		protected override ColorizerBehavior CreateColorizerBehavior() {
			// The behavior receives this colorizer and the default maximum, so Max starts at 0.9.
			return new GroupGradientColorizerBehavior(this, defaultMax);
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapGroupGradientColorizer();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapGroupGradientColorizer colorizer = obj as TreeMapGroupGradientColorizer;
			if (colorizer != null) {
				GroupGradientColorizerBehavior.Assign(colorizer.GroupGradientColorizerBehavior);
			}
		}
		GroupGradientColorizerBehavior GroupGradientColorizerBehavior { get { return (GroupGradientColorizerBehavior)Behavior; } }
	}
	public class TreeMapPaletteColorizer : TreeMapPaletteColorizerBase {
		[DescriptionAttribute("Gets or sets a value indicating whether or not tree map items should be colorized by groups."),
		XtraSerializableProperty
		]
		public bool ColorizeGroups {
			// ColorizeGroups is stored as the behavior's VaryColorInGroup flag.
			get { return PaletteColorizerBehavior.VaryColorInGroup; }
			set { PaletteColorizerBehavior.VaryColorInGroup = value; }
		}
		bool ShouldSerializeColorizeGroups() {
			return PaletteColorizerBehavior.ShouldSerializeVaryColorInGroup();
		}
		void ResetColorizeGroups() {
			PaletteColorizerBehavior.ResetVaryColorInGroup();
		}
		public TreeMapPaletteColorizer() { }
		/// <summary>
		/// Uses the ShouldSerialize of the PaletteColorizerBehavior type rather than the
		/// palette-only check inherited from the base class.
		/// </summary>
		protected internal override bool ShouldSerialize() {
			return PaletteColorizerBehavior.ShouldSerialize();
		}
		protected override ColorizerBehavior CreateColorizerBehavior() {
			// The behavior is built with this colorizer and false as its second constructor
			// argument.
			return new PaletteColorizerBehavior(this, false);
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapPaletteColorizer();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapPaletteColorizer colorizer = obj as TreeMapPaletteColorizer;
			if (colorizer != null) {
				PaletteColorizerBehavior.Assign(colorizer.PaletteColorizerBehavior);
			}
		}
		PaletteColorizerBehavior PaletteColorizerBehavior { get { return (PaletteColorizerBehavior)Behavior; } }
	}
	public class TreeMapRangeColorizer : TreeMapPaletteColorizerBase {
		[DescriptionAttribute("Gets or sets the color used to color groups."),
		XtraSerializableProperty
		]
		public Color GroupColor {
			get { return RangeColorizerBehavior.GroupColor; }
			set { RangeColorizerBehavior.GroupColor = value; }
		}
		/// <summary>
		/// RangeStops is hidden from both designer and Xtra serialization; the stops are persisted
		/// as text through RangeStopsSerializable instead.
		/// </summary>
		[DescriptionAttribute("Gets range stops for the range colorizer."),
		RefreshProperties(RefreshProperties.All), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Editor(typeof(DevExpress.Utils.Design.DXCollectionEditorBase), typeof(UITypeEditor)),
		XtraSerializableProperty(XtraSerializationVisibility.Hidden)]
		public DoubleCollection RangeStops {
			get { return RangeColorizerBehavior.RangeStops; }
		}
		/// <summary>
		/// An empty string matches DefaultValue, so an empty text is not written.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), XtraSerializableProperty, DefaultValue(""), NonTestableProperty]
		public string RangeStopsSerializable {
			// The getter writes the collection as text with ToString, and the setter hands the
			// text to the behavior to be parsed back into stops.
			get { return RangeStops.ToString(); }
			set { RangeColorizerBehavior.RangeStopsSerializable = value; }
		}
		bool ShouldSerializeGroupColor() {
			return RangeColorizerBehavior.ShouldSerializeGroupColor();
		}
		bool ShouldSerializeRangeStops() {
			return RangeColorizerBehavior.ShouldSerializeRangeStops();
		}
		void ResetGroupColor() {
			RangeColorizerBehavior.ResetGroupColor();
		}
		void ResetRangeStops() {
			RangeColorizerBehavior.ResetRangeStops();
		}
		public TreeMapRangeColorizer() { }
		protected override ColorizerBehavior CreateColorizerBehavior() {
			return new RangeColorizerBehavior(this);
		}
		protected override TreeMapElement CreateColorizer() {
			return new TreeMapRangeColorizer();
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapRangeColorizer colorizer = obj as TreeMapRangeColorizer;
			if (colorizer != null) {
				RangeColorizerBehavior.Assign(colorizer.RangeColorizerBehavior);
			}
		}
		RangeColorizerBehavior RangeColorizerBehavior { get { return (RangeColorizerBehavior)Behavior; } }
	}
	/// <summary>
	/// Collection of range stop values that can be rebuilt from a separated string.
	/// </summary>
	public class DoubleCollection : TreeMapNotificationCollection<double> {
		internal DoubleCollection(string str)
			: base(str) {
		}
		public DoubleCollection() { }
		/// <summary>
		/// Splits on the separator, trims each part and keeps only the parts that parse as a
		/// double; the others are dropped without error. For example, under a culture such as en-US
		/// with separator ';', the string "1; x ;2.5" yields 1 and 2.5. TryParse uses the current
		/// culture, so the decimal separator depends on it.
		/// </summary>
		protected override void CreateCollection(string str, char separator) {
			string[] parts = str.Split(separator);
			double tmp = 0;
			for (int i = 0; i < parts.Length; i++) {
				if (Double.TryParse(parts[i].Trim(), out tmp))
					InnerList.Add(tmp);
			}
		}
	}
}
