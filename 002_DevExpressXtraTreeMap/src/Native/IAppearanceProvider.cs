/*
 * Holds the appearance shared by the tree-map and sunburst providers: border, back color, padding,
 * leaf text pattern, hatch brushes for selected and highlighted items, and the maximum visible
 * level.
 */
using DevExpress.TreeMap;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Native {
	public interface IAppearanceProvider : IMaxVisibleLevelProvider {
		InsideRectangularBorder BorderOptions { get; }
		Color BackColor { get; }
		Padding Padding { get; }
		string LeafTextPattern { get; }
		HierarchicalChartHatchBrush SelectedItemHatch { get; }
		HierarchicalChartHatchBrush HighlightedItemHatch { get; }
	}
}
