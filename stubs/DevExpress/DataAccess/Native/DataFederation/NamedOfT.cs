// Stand-in for DevExpress.DataAccess.Native.DataFederation.Named<T>: a value with a name.
namespace DevExpress.DataAccess.Native.DataFederation {
	public class Named<T> {
		public Named(string name, T value) {
			Name = name;
			Value = value;
		}
		public string Name { get; }
		public T Value { get; }
	}
}
