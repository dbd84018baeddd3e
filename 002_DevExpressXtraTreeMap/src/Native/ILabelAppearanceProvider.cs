/*
 * Label settings: visibility, automatic layout and the sunburst display mode.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ILabelAppearanceProvider {
		bool Visible { get; }
		bool AutoLayout { get; }
		SunburstLabelDisplayMode DisplayMode { get; }
	}
}
