// Stand-in for DevExpress.Skins.SkinElement: name, colours, border, properties, content margins and an optional image.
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
	public class SkinElement {
		public SkinElement(string name) { ElementName = name; Color = new SkinColor(); Border = new SkinBorder(); Properties = new SkinProperties(); ContentMargins = SkinPaddingEdges.Empty; }
		public string ElementName { get; private set; }
		public SkinColor Color { get; private set; }
		public SkinBorder Border { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinPaddingEdges ContentMargins { get; set; }
		public Size MinSize { get; set; }
		public Image Image { get; set; }
		public bool HasImage { get { return Image != null; } }
		public bool AllowCacheRenderImage { get; set; }
	}
}
