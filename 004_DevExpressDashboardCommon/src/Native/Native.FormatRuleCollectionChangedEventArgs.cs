/*
 * Carries the items added to and removed from a format rule collection to change handlers. Both
 * sequences are kept as given and cannot be replaced from outside.
 */
namespace DevExpress.DashboardCommon.Native
{
    using System;

    public class FormatRuleCollectionChangedEventArgs : EventArgs
    {
        public FormatRuleCollectionChangedEventArgs(System.Collections.IEnumerable addedItems, System.Collections.IEnumerable removedItems)
        {
            this.AddedItems = addedItems;
            this.RemovedItems = removedItems;
        }

        public System.Collections.IEnumerable AddedItems { get; private set; }

        public System.Collections.IEnumerable RemovedItems { get; private set; }
    }
}
