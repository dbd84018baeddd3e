// Stand-in for the flat header painter: one-pixel borders and small content paddings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderFlatPainter : SchedulerHeaderPainter {
		public SchedulerHeaderFlatPainter(bool isRightToLeft) : base(isRightToLeft) { }
		public override int GetContentLeftPadding(SchedulerHeader header) { return 2; }
		public override int GetContentRightPadding(SchedulerHeader header) { return 2; }
		public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetTopBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
		public override int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) { return 1; }
	}
}
