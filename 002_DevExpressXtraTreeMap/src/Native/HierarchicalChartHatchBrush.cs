/*
 * Holds an immutable hatch color and hatch style for drawing highlighted or selected elements.
 * Shared default instances for both states use the style provider's default colors with a wide
 * upward diagonal pattern.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DevExpress.XtraTreeMap.Native {
	public class HierarchicalChartHatchBrush {
		/// <summary>
		/// Both defaults are single static instances; private setters keep them unchanged once
		/// constructed.
		/// </summary>
		static readonly HierarchicalChartHatchBrush defaultHighlightedBrush = new HierarchicalChartHatchBrush(TreeMapItemStyleProvider.DefaultHighlightedHatch, HatchStyle.WideUpwardDiagonal);
		static readonly HierarchicalChartHatchBrush defaultSelectedBrush = new HierarchicalChartHatchBrush(TreeMapItemStyleProvider.DefaultSelectedHatch, HatchStyle.WideUpwardDiagonal);
		
		public static HierarchicalChartHatchBrush DefaultHighlightedBrush { get { return defaultHighlightedBrush; } }
		public static HierarchicalChartHatchBrush DefaultSelectedBrush { get { return defaultSelectedBrush; } }
		public HierarchicalChartHatchBrush(Color hatchColor, HatchStyle hatchStyle) {
			HatchColor = hatchColor;
			HatchStyle = hatchStyle;
		}
		public Color HatchColor { get; private set; }
		public HatchStyle HatchStyle { get; private set; }
	}
}
