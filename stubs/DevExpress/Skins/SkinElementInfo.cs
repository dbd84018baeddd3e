// Stand-in for DevExpress.Skins.SkinElementInfo: an element with bounds and drawing state.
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
	public class SkinElementInfo : ObjectInfoArgs {
		public SkinElementInfo(SkinElement element) : this(element, Rectangle.Empty) { }
		public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
		public SkinElement Element { get; private set; }
		public bool RightToLeft { get; set; }
		public int ImageIndex { get; set; }
		public bool UseBorderLeft { get; set; } = true;
		public bool UseBorderRight { get; set; } = true;
		public Color BackColor { get; set; }
	}
}
