// Stand-in for DevExpress.Utils.CollectionChangingEventHandler<T>.
namespace DevExpress.Utils {
	public delegate void CollectionChangingEventHandler<T>(object sender, CollectionChangingEventArgs<T> e);
}
