/*
 * Handler signature for card layout collection changes, taking a sender and
 * CardLayoutCollectionChangedEventArgs.
 */
namespace DevExpress.DashboardCommon.Native {
    public delegate void CardLayoutCollectionChangedEventHandler(object sender, CardLayoutCollectionChangedEventArgs e);
}
