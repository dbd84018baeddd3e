// Stand-in for DevExpress.XtraScheduler.Operations.IOperation.
using System;
namespace DevExpress.XtraScheduler.Operations {
	public interface IOperation {
		void Start();
	}
}
