// Stand-in for the command factory service.
using System;
using DevExpress.XtraScheduler.Commands;
namespace DevExpress.XtraScheduler.Services {
	public interface ISchedulerCommandFactoryService {
		SchedulerCommand CreateCommand(SchedulerCommandId id);
	}
}
