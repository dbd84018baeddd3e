// Own type of DashboardCommon, missing from the fragment: guards a map item's shape data while it is read.
using System.Threading;
namespace DevExpress.DashboardCommon.Native {
	public class ShapeFileLocker {
		readonly object sync = new object();
		public void Lock() { Monitor.Enter(sync); }
		public void Unlock() { Monitor.Exit(sync); }
	}
}
