// Stand-in for the action queue of DevExpress.Data.Browsing.Design.PickManagerBase.Executor: runs queued actions one after another; an action lets the next one run by calling MoveNext on the enumerator it is given.
using System;
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Data.Browsing.Design {
	public class ActionExecutor {
		readonly Queue<Action<IEnumerator>> actions = new Queue<Action<IEnumerator>>();
		bool running;
		public void AddAction(Action<IEnumerator> action) {
			actions.Enqueue(action);
			if(!running) RunNext();
		}
		void RunNext() {
			running = actions.Count > 0;
			if(running) actions.Dequeue()(Continue());
		}
		IEnumerator Continue() {
			RunNext();
			yield break;
		}
	}
}
