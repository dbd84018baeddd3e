// Stand-in for DevExpress.Skins.SkinProperties: named values of a skin or skin element; unknown names give the caller's default.
using System;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.Skins {
	public class SkinProperties {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public object this[string name] {
			get { object value; return values.TryGetValue(name, out value) ? value : null; }
			set { values[name] = value; }
		}
		public bool ContainsProperty(string name) { return values.ContainsKey(name); }
		public Color GetColor(string name) { return GetColor(name, Color.Empty); }
		public Color GetColor(string name, Color defaultColor) {
			object value = this[name];
			return value is Color ? (Color)value : defaultColor;
		}
		public int GetInteger(string name) { return Convert.ToInt32(this[name]); }
		public int GetInteger(string name, int defaultValue) { return ContainsProperty(name) ? GetInteger(name) : defaultValue; }
		public bool GetBoolean(string name) { return Convert.ToBoolean(this[name]); }
		public bool GetBoolean(string name, bool defaultValue) { return ContainsProperty(name) ? GetBoolean(name) : defaultValue; }
		public SkinPaddingEdges GetPadding(string name, SkinPaddingEdges defaultValue) {
			return this[name] as SkinPaddingEdges ?? defaultValue;
		}
		public int GetRoundScaledIntegerOrDefault(string name, int defaultValue, float scaleFactor) {
			return (int)Math.Round(GetInteger(name, defaultValue) * scaleFactor);
		}
		public int GetRoundScaledIntegerOrDefault(string name, int defaultValue, int scaleFactor) {
			return (int)Math.Round(GetInteger(name, defaultValue) * scaleFactor / 100.0);
		}
	}
}
