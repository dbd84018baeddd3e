/*
 * Carries the items added to and removed from a collection in one change, as two lists stored as
 * given and read-only from outside.
 */
namespace DevExpress.DataAccess {
    using System.Collections.Generic;

    public class NotifyingCollectionChangedEventArgs<T> : System.EventArgs {
        public IList<T> AddedItems { get; private set; }
    
        public IList<T> RemovedItems { get; private set; }
    
        public NotifyingCollectionChangedEventArgs(IList<T> addedItems, IList<T> removedItems) {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }
    }
}
