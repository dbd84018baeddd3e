// Own type of DashboardCommon, missing from the fragment: an ordered set of colours that dashboard items take by index.
using System;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Holds the colours copied at construction. Default is one shared static instance built from
	/// the twenty built-in colours.
	/// </summary>
	public class DashboardPalette {
		static readonly Color[] defaultColors = {
			Color.FromArgb(0x5F, 0x8B, 0x95), Color.FromArgb(0xBA, 0x4D, 0x51), Color.FromArgb(0xAF, 0x8A, 0x53), Color.FromArgb(0x95, 0x5F, 0x71),
			Color.FromArgb(0x85, 0x9A, 0x7A), Color.FromArgb(0x7E, 0x69, 0x8A), Color.FromArgb(0x6E, 0x8E, 0xB5), Color.FromArgb(0xC2, 0x8A, 0x6E),
			Color.FromArgb(0x8A, 0x9C, 0x4B), Color.FromArgb(0x4F, 0x7D, 0x71), Color.FromArgb(0xA8, 0x66, 0x8F), Color.FromArgb(0x94, 0x80, 0x5B),
			Color.FromArgb(0x5A, 0x6C, 0x9A), Color.FromArgb(0xB5, 0x6A, 0x5A), Color.FromArgb(0x6B, 0x8E, 0x5A), Color.FromArgb(0x9A, 0x5E, 0x5E),
			Color.FromArgb(0x5E, 0x9A, 0x9A), Color.FromArgb(0x9A, 0x8E, 0x5E), Color.FromArgb(0x7A, 0x5E, 0x9A), Color.FromArgb(0x5E, 0x7A, 0x5E)
		};
		public static readonly DashboardPalette Default = new DashboardPalette(defaultColors);
		readonly List<Color> colors;
		public DashboardPalette(IEnumerable<Color> colors) {
			// A null sequence gives an empty palette. The colours are copied, so later changes to
			// the source do not reach the palette.
			this.colors = new List<Color>(colors ?? new Color[0]);
		}
		public int Count { get { return colors.Count; } }
		/// <summary>
		/// Any int index wraps around the palette. C# % keeps the sign of the dividend, so negative
		/// remainders are shifted up by Count. With 20 colours, index 23 gives 3 and index -3 gives
		/// -3 + 20 = 17. An empty palette returns Color.Empty instead of dividing by zero.
		/// </summary>
		public Color this[int index] {
			get {
				if(colors.Count == 0)
					return Color.Empty;
				int i = index % colors.Count;
				return colors[i < 0 ? i + colors.Count : i];
			}
		}
	}
}
