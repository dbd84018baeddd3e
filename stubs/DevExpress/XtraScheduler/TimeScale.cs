// Stand-in for DevExpress.XtraScheduler.TimeScale: a scale that steps by a fixed unit and skips dates its IsDateVisible rejects.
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
	public abstract class TimeScale {
		protected internal virtual string DefaultDisplayName { get { return GetType().Name; } }
		protected internal virtual string DefaultMenuCaption { get { return DefaultDisplayName; } }
		public string DisplayName { get { return DefaultDisplayName; } }
		public string MenuCaption { get { return DefaultMenuCaption; } }
		public virtual bool IsDateVisible(DateTime date) { return true; }
		public abstract DateTime Floor(DateTime date);
		protected abstract DateTime AddUnit(DateTime date, int count);
		public virtual DateTime GetNextDate(DateTime date) {
			DateTime result = AddUnit(Floor(date), 1);
			for (int i = 0; i < 10000 && !IsDateVisible(result); i++)
				result = AddUnit(result, 1);
			return result;
		}
		public virtual DateTime GetPrevDate(DateTime date) {
			DateTime floor = Floor(date);
			DateTime result = floor == date ? AddUnit(floor, -1) : floor;
			for (int i = 0; i < 10000 && !IsDateVisible(result); i++)
				result = AddUnit(result, -1);
			return result;
		}
	}
}
