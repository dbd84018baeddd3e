/*
 * Adds sunburst settings to the shared appearance: item style, sweep direction, start angle, hole
 * radius as a percent, the center label and its visibility, and the label options.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ISunburstAppearanceProvider : IAppearanceProvider, IMaxVisibleLevelProvider {
		SunburstItemStyle ItemStyle { get; }
		SunburstSweepDirection SweepDirection { get; }
		double StartAngle { get; }
		int HoleRadiusPercent { get; }
		bool ShowCenterLabel { get; }
		ICenterLabelAppearanceProvider CenterLabel { get; }
		ILabelAppearanceProvider Label { get; }
	}
}
