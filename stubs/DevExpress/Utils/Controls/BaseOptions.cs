// Stand-in for DevExpress.Utils.Controls.BaseOptions: option holders that raise Changed outside update blocks.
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

namespace DevExpress.Utils.Controls {
	public class BaseOptions {
		int lockCount;
		public event BaseOptionChangedEventHandler Changed;
		public void BeginUpdate() { lockCount++; }
		public void EndUpdate() { if (lockCount > 0) lockCount--; }
		public bool IsLockUpdate { get { return lockCount > 0; } }
		protected virtual void OnChanged(BaseOptionChangedEventArgs e) {
			if (!IsLockUpdate && Changed != null)
				Changed(this, e);
		}
		public virtual void Assign(BaseOptions options) { }
		public void Reset() { BeginUpdate(); try { ResetCore(); } finally { EndUpdate(); } }
		protected internal virtual void ResetCore() { }
	}
}
