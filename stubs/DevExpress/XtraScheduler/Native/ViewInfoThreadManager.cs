// Stand-in for the view-info thread manager: runs layout work on the thread pool and waits for it.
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
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

namespace DevExpress.XtraScheduler.Native {
	public class ViewInfoThreadManager {
		readonly List<System.Threading.Tasks.Task> tasks = new List<System.Threading.Tasks.Task>();
		public void Run<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2) {
			System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Run(() => action(arg1, arg2));
			lock (tasks) tasks.Add(t);
		}
		public void WaitForAllThreads() {
			System.Threading.Tasks.Task[] all;
			lock (tasks) { all = tasks.ToArray(); tasks.Clear(); }
			System.Threading.Tasks.Task.WaitAll(all);
		}
	}
}
