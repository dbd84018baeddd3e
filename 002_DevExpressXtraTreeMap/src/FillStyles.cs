/*
 * Defines how a treemap item's rectangle is painted. The abstract base declares Render and a
 * PropertyChanged notification. The solid variant fills the bounds with one color. The hatch
 * variant fills them with a pattern drawn from the item color and a second color. A hatch style
 * built with an appearance provider and a callback takes its pattern from the provider's brush at
 * render time for as long as its own pattern stays at the default. Setters raise PropertyChanged
 * only when a value actually changes, while Assign copies state without raising it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeMap.Native;
using DevExpress.Diagram.Core.Native;
using System.ComponentModel;
using DevExpress.Utils;
using System.ComponentModel.Design.Serialization;
using DevExpress.Diagram.Core.Serializing;
using DevExpress.Utils.Serializing;
using System.Security.Permissions;
using DevExpress.XtraTreeMap.Design;
using System.Drawing.Design;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Subclasses supply Render. The base Assign copies nothing, so each subclass copies its own
	/// state.
	/// </summary>
	public abstract class FillStyleBase {
		protected internal abstract void Render(IRenderer renderer, Rectangle bounds, Color color);
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The event is raised only when at least one handler is attached.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		protected internal virtual void Assign(FillStyleBase styleBase) {
		}
		/// <summary>
		/// Produces the runtime type name in parentheses, for example "(SolidFillStyle)".
		/// </summary>
		public override string ToString() {
			return string.Format("({0})", GetType().Name);
		}
	}
	public class SolidFillStyle : FillStyleBase {
		protected internal override void Render(IRenderer renderer, Rectangle bounds, Color color) {
			// Ignores any pattern and fills the whole bounds with the item color.
			renderer.FillRectangle(bounds, color);
		}
	}
	public class HatchFillStyle : FillStyleBase {
		/// <summary>
		/// Both this provider and the callback below are null when the public constructor is used,
		/// so the style then always renders its own pattern.
		/// </summary>
		readonly IAppearanceProvider appearanceProvider;
		readonly Func<IAppearanceProvider, HierarchicalChartHatchBrush> getDefaultHatch;
		HatchStyle hatchStyle = TreeMapItemStyleProvider.DefaultHatchStyle;
		Color color2 = TreeMapItemStyleProvider.DefaultHatchColor2;
		/// <summary>
		/// Picks the pattern used by Render. With a provider and the pattern left at
		/// WideUpwardDiagonal, it uses the callback's brush pattern; once the pattern is set to any
		/// other value, for example Cross, it uses Cross.
		/// </summary>
		HatchStyle ActualHatchStyle {
			get {
				if(appearanceProvider != null && hatchStyle == TreeMapItemStyleProvider.DefaultHatchStyle)
					return getDefaultHatch(appearanceProvider).HatchStyle;
				return hatchStyle;
			}
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the pattern used to hatch treemap items."),
		XtraSerializableProperty(),
		Editor("DevExpress.XtraTreeMap.Design.HatchStyleTypeEditor," + AssemblyInfo.SRAssemblyXtraTreeMapDesign, typeof(UITypeEditor))
		]
		public HatchStyle HatchStyle {
			get { return hatchStyle; }
			set {
				// The getter returns the same field, so an unchanged value returns without raising
				// PropertyChanged.
				if(value == HatchStyle)
					return;
				hatchStyle = value;
				RaisePropertyChanged("HatchStyle");
			}
		}
		/// <summary>
		/// ShouldSerializeX and ResetX follow the property-descriptor naming convention. A value
		/// equal to the default is not written.
		/// </summary>
		bool ShouldSerializeHatchStyle() {
			return hatchStyle != TreeMapItemStyleProvider.DefaultHatchStyle;
		}
		/// <summary>
		/// Writes the field directly, so no PropertyChanged is raised.
		/// </summary>
		void ResetHatchStyle() {
			hatchStyle = TreeMapItemStyleProvider.DefaultHatchStyle;
		}
		[
		Category(SRCategoryNames.Appearance),
		Description("Gets or sets the second color used to hatch the treemap item background."),
		XtraSerializableProperty()
		]
		public Color Color2 {
			get { return color2; }
			set {
				if(value == color2)
					return;
				color2 = value;
				RaisePropertyChanged("Color2");
			}
		}
		bool ShouldSerializeColor2() {
			return color2 != TreeMapItemStyleProvider.DefaultHatchColor2;
		}
		void ResetColor2() {
			color2 = TreeMapItemStyleProvider.DefaultHatchColor2;
		}
		internal HatchFillStyle(IAppearanceProvider appearanceProvider, Func<IAppearanceProvider, HierarchicalChartHatchBrush> getDefaultHatch) {
			this.appearanceProvider = appearanceProvider;
			this.getDefaultHatch = getDefaultHatch;
		}
		public HatchFillStyle() : this(null,null) {
		}
		/// <summary>
		/// A source that is not a hatch style is ignored. The provider and callback are not copied,
		/// so the target keeps its own source for the default pattern. Fields are written directly
		/// and no event fires.
		/// </summary>
		protected internal override void Assign(FillStyleBase styleBase) {
			base.Assign(styleBase);
			HatchFillStyle actualStyle = styleBase as HatchFillStyle;
			if (actualStyle == null)
				return;
			color2 = actualStyle.Color2;
			hatchStyle = actualStyle.HatchStyle;
		}
		protected internal override void Render(IRenderer renderer, Rectangle bounds, Color color) {
			// Passes the item color together with Color2, so a transparent Color2 leaves the gaps
			// between hatch lines unpainted.
			renderer.FillRectangle(bounds, ActualHatchStyle, color, color2);
		}
	}
}
