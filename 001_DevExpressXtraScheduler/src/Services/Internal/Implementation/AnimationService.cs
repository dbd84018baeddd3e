/*
 * Gates animations with one flag: CanRun is false from Lock until Unlock, and locks are not
 * counted, so one Unlock releases all.
 */
namespace DevExpress.XtraScheduler.Services.Internal.Implementation {
	#region AnimationService
	public class AnimationService : IAnimationService {
		bool isLocked;
		public AnimationService(SchedulerControl scheduler) {
		}
		public bool CanRun() {
			return !isLocked;
		}
		public void Lock() {
			isLocked = true;
		}
		public void Unlock() {
			isLocked = false;
		}
	}
	#endregion
}
