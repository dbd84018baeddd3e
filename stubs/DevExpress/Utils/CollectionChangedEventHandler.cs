// Stand-in for DevExpress.Utils.CollectionChangedEventHandler<T>.
namespace DevExpress.Utils {
	public delegate void CollectionChangedEventHandler<T>(object sender, CollectionChangedEventArgs<T> e);
}
