// Stand-in for DevExpress.Utils.CollectionChangingEventArgs<T>: a cancellable change notice.
using System;
namespace DevExpress.Utils {
	public class CollectionChangingEventArgs<T> : EventArgs {
		public CollectionChangingEventArgs(CollectionChangedAction action, T element) {
			Action = action;
			Element = element;
		}
		public CollectionChangedAction Action { get; private set; }
		public T Element { get; private set; }
		public bool Cancel { get; set; }
	}
}
