// Stand-in for DevExpress.Skins.Skin: named elements (made on first use) and properties.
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
	public class Skin {
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) { Name = name; Properties = new SkinProperties(); }
		public string Name { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinElement this[string name] { get { lock (elements) { SkinElement e; if (!elements.TryGetValue(name, out e)) elements[name] = e = new SkinElement(name); return e; } } }
	}
}
