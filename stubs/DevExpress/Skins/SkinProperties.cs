// Stand-in for DevExpress.Skins.SkinProperties: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Skins {
    /// <summary>Named skin settings; unknown names give the caller's default.</summary>
    public class SkinProperties : Dictionary<string, object> {
        public bool GetBoolean(string name, bool defaultValue) { return TryGetValue(name, out object v) && v is bool b ? b : defaultValue; }
        public int GetInteger(string name, int defaultValue) { return TryGetValue(name, out object v) && v is int i ? i : defaultValue; }
        public Color GetColor(string name, Color defaultValue) { return TryGetValue(name, out object v) && v is Color c ? c : defaultValue; }
        public SkinPaddingEdges GetPadding(string name, SkinPaddingEdges defaultValue) { return TryGetValue(name, out object v) && v is SkinPaddingEdges p ? p : defaultValue; }
        public int GetRoundScaledIntegerOrDefault(string name, int defaultValue, float scaleFactor) {
            return (int)Math.Round(GetInteger(name, defaultValue) * scaleFactor);
        }
    }
}
