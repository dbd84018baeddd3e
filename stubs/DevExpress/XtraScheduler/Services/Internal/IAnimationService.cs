// Stand-in for DevExpress.XtraScheduler.Services.Internal.IAnimationService.
using System;
namespace DevExpress.XtraScheduler.Services.Internal {
	public interface IAnimationService {
		bool CanRun();
		void Lock();
		void Unlock();
	}
}
