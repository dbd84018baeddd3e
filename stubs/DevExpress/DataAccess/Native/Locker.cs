// Stand-in for DevExpress.DataAccess.Native.Locker: a nesting lock counter.
namespace DevExpress.DataAccess.Native {
	public class Locker {
		int lockCount;
		public bool IsLocked { get { return lockCount > 0; } }
		public void Lock() { lockCount++; }
		public void Unlock() { if(lockCount > 0) lockCount--; }
	}
}
