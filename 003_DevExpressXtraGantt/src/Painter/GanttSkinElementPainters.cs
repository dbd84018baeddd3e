/*
 * Adds Gantt-specific appearance defaults to the tree list skin painters. It resolves chart
 * backgrounds, grid lines, the timescale ruler and the splitter border from the Gantt skin. When
 * the Gantt skin lacks a value, it falls back to the grid skin element of the same role, then to
 * the common skin, then to system colors. Holiday backgrounds may be blended with the chart
 * background by an opacity percentage taken from the skin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Drawing;
using DevExpress.XtraTreeList.Printing;
using DevExpress.XtraTreeList.Painter;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Model;
using DevExpress.XtraGantt.Resizing;
using DevExpress.XtraGantt.Chart.Painter.Markers;
using DevExpress.XtraGantt.Chart.Item.Task.Constants;
using DevExpress.XtraGantt.Chart.Data;
using DevExpress.XtraGantt.Chart.Items;

namespace DevExpress.XtraGantt.Painter {
	public class GanttSkinElementPainters : SkinElementPainters {
		public GanttSkinElementPainters(PaintLink paintLink) : base(paintLink) { }
		protected override List<AppearanceDefaultInfo> GetAppearanceDefaultCore() {
			List<AppearanceDefaultInfo> collection = base.GetAppearanceDefaultCore();
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.ChartWorkTime,
				new AppearanceDefault(SystemColors.ControlText, GetGanttBackColor(GanttControlSkins.OptChartBackgroundColor, GridSkins.SkinGridEmptyArea))));
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.ChartNonWorkTime,
				new AppearanceDefault(SystemColors.ControlText, GetGanttHolidayBackColor())));
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.ChartTimescaleRuler,
				UpdateGanttAppearanceEx(GanttControlSkins.SkinTimescaleHeader, GridSkins.SkinHeader,
				new AppearanceDefault(SystemColors.ControlText, SystemColors.Control))));
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.ChartHorzLine,
				new AppearanceDefault(SystemColors.ControlDark, GetGanttBackColor(GanttControlSkins.OptChartVerticalLineColor, GridSkins.SkinGridLine))));
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.ChartVertLine,
				new AppearanceDefault(SystemColors.ControlDark, GetGanttBackColor(GanttControlSkins.OptChartVerticalLineColor, GridSkins.SkinGridLine))));
			collection.Add(new AppearanceDefaultInfo(GanttControlAppearanceName.Splitter,
				new AppearanceDefault(Color.Empty, Color.Empty, GetBorderColor())));
			return collection;
		}

		protected virtual Color GetBorderColor() {
			SkinElement info = Skin[GridSkins.SkinBorder];
			Skin cSkin = CommonSkins.GetSkin(LookAndFeel);
			// The common skin's side-panel border color wins. The grid border element color is
			// passed as its fallback.
			return cSkin.Properties.GetColor(CommonSkins.SkinSidePanelBorderColor, info.Border.All);
		}

		protected Color GetGanttHolidayBackColor() {
			if (GanttSkin != null) {
				Color color = GanttSkin.Colors.GetColor(GanttControlSkins.OptChartHolidayBackgroundColor, Color.Empty);
				if (color != Color.Empty) {
					int opacity = GanttSkin.Properties.GetInteger(GanttControlSkins.OptChartHolidayBackgroundOpacity, -1);
					Color bgColor = GanttSkin.Colors.GetColor(GanttControlSkins.OptChartBackgroundColor, Color.Empty);
					// The blend happens only when both an opacity of at least 0 and a chart
					// background exist. Opacity is a percentage. For example, opacity 40 with a
					// red of 200 over a background red of 100 gives 200×0.4+100×0.6=140. Each
					// channel is clamped to 0..255, and the result is opaque.
					if (opacity >= 0 && bgColor != Color.Empty) {
						double a = opacity * 0.01;
						int r = Math.Min(255, Math.Max(0, (int)(color.R * a + bgColor.R * (1.0 - a))));
						int g = Math.Min(255, Math.Max(0, (int)(color.G * a + bgColor.G * (1.0 - a))));
						int b = Math.Min(255, Math.Max(0, (int)(color.B * a + bgColor.B * (1.0 - a))));
						return Color.FromArgb(r, g, b);
					}
					return color;
				}
				// A skin with no holiday color falls back to the plain chart background color.
				color = GanttSkin.Colors.GetColor(GanttControlSkins.OptChartBackgroundColor, Color.Empty);
				if (color != Color.Empty) {
					return color;
				}
			}
			// The last resort before SystemColors.Control is the grid empty-area element, looked
			// up in the current skin and then in the common skin.
			SkinElement info = Skin[GridSkins.SkinGridEmptyArea] ?? CommonSkins.GetSkin(LookAndFeel)[GridSkins.SkinGridEmptyArea];
			if (info == null) return SystemColors.Control;
			return info.Color.GetBackColor();
		}

		protected Color GetGanttBackColor(String ganttName, String gridName) {
			if (GanttSkin != null) {
				Color color = GanttSkin.Colors.GetColor(ganttName, Color.Empty);
				if (color != Color.Empty) {
					return color;
				}
			}
			// Color.Empty from the Gantt skin counts as not set, which moves the lookup on to the
			// grid element.
			SkinElement info = Skin[gridName] ?? CommonSkins.GetSkin(LookAndFeel)[gridName];
			if (info == null) return SystemColors.Control;
			return info.Color.GetBackColor();
		}

		protected AppearanceDefault UpdateGanttAppearanceEx(String ganttName, string gridName, AppearanceDefault info) {
			// System colors are applied before the skin element, so skin values can override them.
			info = UpdateSystemColors(info);
			return UpdateGanttAppearance(ganttName, gridName, info);
		}

		protected AppearanceDefault UpdateGanttAppearance(String ganttName, string gridName, AppearanceDefault info) {
			SkinElement ganttElement = GanttSkin?[ganttName];
			if (ganttElement == null) {
				ganttElement = Skin[gridName] ?? CommonSkins.GetSkin(LookAndFeel)[gridName];
			}
			if (ganttElement == null) {return info;}
			return UpdateAppearanceCore(info, ganttElement);

		}

		/// <summary>
		/// The Gantt skin is fetched again on every access, so it follows a look-and-feel change
		/// without caching. A null result sends each lookup to its grid fallback.
		/// </summary>
		protected Skin GanttSkin => GanttControlSkins.GetSkin(LookAndFeel);
	}
}
