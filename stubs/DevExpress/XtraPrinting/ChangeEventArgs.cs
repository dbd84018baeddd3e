// Stand-in for DevExpress.XtraPrinting.ChangeEventArgs: the name of a printing system change.
using System;
namespace DevExpress.XtraPrinting {
	public class ChangeEventArgs : EventArgs {
		public string EventName { get; private set; }
	}
}
