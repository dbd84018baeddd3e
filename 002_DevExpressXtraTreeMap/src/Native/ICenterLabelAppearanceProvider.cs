/*
 * Sunburst center label look: background and text colors, font and text pattern.
 */
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface ICenterLabelAppearanceProvider {
		Color BackgroundColor { get; }
		Color ForegroundColor { get; }
		Font TextFont { get; }
		string TextPattern { get; }
	}
}
