// Stand-in for the storage's queue of deferred actions.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraScheduler.Native {
	public class StorageActionQueue {
		readonly Queue<Action> actions = new Queue<Action>();
		public void ForceRunAllQueuedActions() { while (actions.Count > 0) actions.Dequeue()(); }
	}
}
