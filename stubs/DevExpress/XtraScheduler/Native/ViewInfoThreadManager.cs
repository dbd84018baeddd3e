// Stand-in for the view-info thread manager: runs layout work on the thread pool and waits for it.
using System;
using System.Collections.Generic;
using System.Linq;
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
