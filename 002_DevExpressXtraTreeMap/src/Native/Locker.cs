/*
 * Nesting counter: it stays locked while Lock calls outnumber Unlock calls.
 */
namespace DevExpress.XtraTreeMap.Native {
	public class Locker {
		int lockCount;
		public bool IsLocked { 
			get { return lockCount > 0; }
		}
		public void Lock() {
			lockCount++;
		}
		public void Unlock() {
			// Extra Unlock calls are ignored, so the count never goes below zero.
			if(IsLocked) lockCount--;
		}
	}
}
