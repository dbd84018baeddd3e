/*
 * Holds the display settings of sunburst item labels: visibility, adaptive layout, alignment mode
 * and text pattern. Each setter ignores an unchanged value and otherwise reports an appearance
 * update through ProcessChanged. The setters other than TextPattern call ApplyPropertyChanging
 * before storing the value. Cloning creates a label with no owner and copies the settings through
 * Assign.
 */
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class SunburstLabel : SunburstElement, ILabelAppearanceProvider {
		#region fields
		bool autoLayout;
		bool visible = true;
		SunburstLabelDisplayMode displayMode = SunburstLabelDisplayMode.Radial;
		string textPattern = "{L}";
		#endregion
		internal SunburstLabel(HierarchicalElement owner)
			: base(owner) {
		}
		#region Properties
		[System.ComponentModel.DescriptionAttribute("Specifies the visibility of sunburst item labels.")]
		[System.ComponentModel.CategoryAttribute("Appearance")]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool Visible {
			get { return visible; }
			set {
				// Returning early on an equal value keeps redundant appearance updates from being
				// raised.
				if(visible == value) return;
				ApplyPropertyChanging();
				visible = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[System.ComponentModel.DescriptionAttribute("Indicates whether the adaptive layout is enabled for sunburst item labels.")]
		[System.ComponentModel.CategoryAttribute("Appearance")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool AutoLayout {
			get { return autoLayout; }
			set {
				if(autoLayout == value) return;
				ApplyPropertyChanging();
				autoLayout = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[System.ComponentModel.DescriptionAttribute("Specifies how to align a label within a sunburst item.")]
		[System.ComponentModel.CategoryAttribute("Appearance")]
		[System.ComponentModel.DefaultValueAttribute(SunburstLabelDisplayMode.Radial)]
		public SunburstLabelDisplayMode DisplayMode {
			get { return displayMode; }
			set {
				if(displayMode == value) return;
				ApplyPropertyChanging();
				displayMode = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[System.ComponentModel.DescriptionAttribute("Gets or sets the pattern that formats the Sunburst’s label text.")]
		[System.ComponentModel.CategoryAttribute("Appearance")]
		[System.ComponentModel.DefaultValueAttribute("{L}")]
		public string TextPattern {
			get { return textPattern; }
			set {
				if(textPattern != value) {
					textPattern = value;
					ProcessChanged(UpdateType.Appearance);
				}
			}
		}
		#endregion
		protected override SunburstElement CreateObjectForClone() {
			// The clone starts with a null owner; Assign then fills in its settings.
			return new SunburstLabel(null);
		}
		public override void Assign(SunburstElement obj) {
			base.Assign(obj);
			SunburstLabel label = obj as SunburstLabel;
			// A source that is not a SunburstLabel keeps only what base.Assign copied.
			if(label == null) return;
			// Fields are copied directly, bypassing the setters, so Assign itself makes no
			// ProcessChanged or ApplyPropertyChanging calls.
			this.autoLayout = label.autoLayout;
			this.displayMode = label.displayMode;
			this.textPattern = label.textPattern;
			this.visible = label.visible;
		}
	}
}
