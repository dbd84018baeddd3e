// Stand-in for DevExpress.XtraScheduler.SchedulerOptionsBehaviorBase: the stored behaviour options.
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

namespace DevExpress.XtraScheduler {
	public class SchedulerOptionsBehaviorBase : BaseOptions {
		bool touchAllowed = true;
		MouseWheelScrollAction mouseWheelScrollAction;
		protected internal bool InnerTouchAllowed { get { return touchAllowed; } set { if (touchAllowed == value) return; touchAllowed = value; OnChanged(new BaseOptionChangedEventArgs("TouchAllowed", !value, value)); } }
		protected internal MouseWheelScrollAction InnerMouseWheelScrollAction { get { return mouseWheelScrollAction; } set { if (mouseWheelScrollAction == value) return; MouseWheelScrollAction old = mouseWheelScrollAction; mouseWheelScrollAction = value; OnChanged(new BaseOptionChangedEventArgs("MouseWheelScrollAction", old, value)); } }
		protected internal override void ResetCore() { InnerTouchAllowed = true; InnerMouseWheelScrollAction = MouseWheelScrollAction.Default; }
	}
}
