// Stand-in for DevExpress.Utils.CollectionChangedEventArgs<T>: the action and the element it concerns.
using System;
namespace DevExpress.Utils {
	public class CollectionChangedEventArgs<T> : EventArgs {
		public CollectionChangedEventArgs(CollectionChangedAction action, T element) {
			Action = action;
			Element = element;
		}
		public CollectionChangedAction Action { get; private set; }
		public T Element { get; private set; }
	}
}
