// Stand-in for DevExpress.Skins.SkinProperties: typed lookups with defaults.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Serializing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.Skins {
	public class SkinProperties : Dictionary<string, object> {
		public bool GetBoolean(string name, bool defaultValue = false) { object v; return TryGetValue(name, out v) && v is bool ? (bool)v : defaultValue; }
		public Color GetColor(string name) { return GetColor(name, Color.Empty); }
		public Color GetColor(string name, Color defaultValue) { object v; return TryGetValue(name, out v) && v is Color ? (Color)v : defaultValue; }
		public int GetInteger(string name, int defaultValue = 0) { object v; return TryGetValue(name, out v) && v is int ? (int)v : defaultValue; }
		public int GetRoundScaledIntegerOrDefault(string name, int defaultValue, int scaleFactor) { return (int)Math.Round(GetInteger(name, defaultValue) * scaleFactor / 100.0); }
	}
}
