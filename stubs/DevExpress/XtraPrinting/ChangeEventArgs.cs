// Stand-in for DevExpress.XtraPrinting.ChangeEventArgs: the name of a printing system change.
using System;
namespace DevExpress.XtraPrinting {
	public class ChangeEventArgs : EventArgs {
		public ChangeEventArgs(string eventName) { EventName = eventName; }
		public string EventName { get; private set; }
	}
}
