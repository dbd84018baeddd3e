// Stand-in for DevExpress.Skins.SkinColors: named colors of a skin.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.Skins {
	public class SkinColors {
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color this[string name] { get { return GetColor(name); } set { colors[name] = value; } }
		public Color GetColor(string name) { return GetColor(name, Color.Empty); }
		public Color GetColor(string name, Color defaultValue) {
			Color color;
			return colors.TryGetValue(name, out color) ? color : defaultValue;
		}
	}
}
