/*
 * Carries the single item about to be added to a collection, set once when the event data is
 * created.
 */
namespace DevExpress.DataAccess {
    using System;

    public class NotifyingCollectionBeforeItemAddedEventArgs<T> : EventArgs {
        public T Item { get; private set; }

        public NotifyingCollectionBeforeItemAddedEventArgs(T item) {
            Item = item;
        }
    }
}
