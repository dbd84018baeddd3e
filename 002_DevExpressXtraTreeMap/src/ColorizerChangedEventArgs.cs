/*
 * Defines an event-argument type that carries no data beyond EventArgs.
 */
using System;
namespace DevExpress.XtraTreeMap {
	public class ColorizerChangedEventArgs : EventArgs {
		public ColorizerChangedEventArgs() {
		}
	}
}
