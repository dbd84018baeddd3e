/*
 * Maps a numeric item value to a palette color. It first finds which interval between the sorted,
 * de-duplicated range stops holds the value. When the palette has at least as many colors as there
 * are intervals, the interval index picks a color directly. With fewer colors, the index is
 * normalized and the color is blended between the two nearest palette entries. A null or empty
 * palette, null or too few stops, or a value outside the stops all yield Color.Empty.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class ColorizerCalculator {
		public static Color GetItemColor(double itemValue, IList<double> rangeStops, Palette colors) {
			if((colors != null) && !colors.IsEmpty && (rangeStops != null)) {
				int maxPaletteIndex = rangeStops.Count - 1;
				if(maxPaletteIndex > 0) {
					int rangeIndex = GetRangeIndex(itemValue, rangeStops);
					if(rangeIndex >= 0) {
						if(colors.Count < maxPaletteIndex)
							return CalculateApproximatedColor((double)rangeIndex / (maxPaletteIndex - 1), colors);
						return colors.GetColor(rangeIndex);
					}
				}
			}
			return Color.Empty;
		}
		public static Color MixColors(Color fromUnit, Color toUnit, double ratio) {
			return Color.FromArgb(MixChannel(fromUnit.A, toUnit.A, ratio), MixChannel(fromUnit.R, toUnit.R, ratio), MixChannel(fromUnit.G, toUnit.G, ratio), MixChannel(fromUnit.B, toUnit.B, ratio));
		}
		static byte MixChannel(byte fromValue, byte toValue, double ratio) {
			// Linear blend per channel: a ratio of 0 gives fromValue and 1 gives toValue. The cast
			// truncates, so 0 to 255 at 0.5 gives 127.
			return (byte)(fromValue * (1 - ratio) + toValue * ratio);
		}
		static Color CalculateApproximatedColor(double normalized, Palette colors) {
			double valueInColorsScale = normalized * (colors.Count - 1);
			int startColorIndex = (int)Math.Floor(valueInColorsScale);
			double mixRatio = valueInColorsScale - startColorIndex;
			return MixColors(colors.GetColor(startColorIndex), colors.GetColor(startColorIndex + 1), mixRatio);
		}
		static int GetRangeIndex(double value, IList<double> rangeStops) {
			List<double> list = CheckSortedRangeStops(rangeStops);
			for(int i = 0; i < list.Count - 1; i++) {
				// Both ends are inclusive, so a value equal to a shared stop falls into the lower
				// interval. A value below the first stop or above the last returns -1.
				if((value >= list[i]) && (value <= list[i + 1]))
					return i;
			}
			return -1;
		}
		static List<double> CheckSortedRangeStops(IList<double> rangeStops) {
			List<double> sortedStops = rangeStops.Distinct().ToList();
			// List.Remove compares with Equals, and double.NaN.Equals(double.NaN) is true. After
			// Distinct at most one NaN remains, so this removes it before sorting.
			sortedStops.Remove(double.NaN);
			sortedStops.Sort(Comparer<double>.Default);
			return sortedStops;
		}
	}
}
