/*
 * Finds items by a name that each subclass extracts. The indexer returns the first match,
 * ContainsName treats a null result as absent, and Remove(name) removes that match.
 */
namespace DevExpress.DataAccess {
    public abstract class NamedItemCollection<T> : NotifyingCollection<T> where T : class {
        protected abstract string GetName(T item);

        public T this[string name] { get { return FindFirst(item => GetName(item) == name); } }

        public bool ContainsName(string name) {
            return this[name] != null;
        }
        public bool Remove(string name) {
            return Remove(this[name]);
        }
    }
}
