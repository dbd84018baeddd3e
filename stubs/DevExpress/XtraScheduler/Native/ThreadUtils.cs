// Stand-in for the thread helpers: wait on a handle.
using System;
namespace DevExpress.XtraScheduler.Native {
	public static class ThreadUtils {
		public static void WaitFor(System.Threading.WaitHandle handle) { handle.WaitOne(); }
	}
}
