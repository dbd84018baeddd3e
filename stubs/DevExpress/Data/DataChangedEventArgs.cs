// Stand-in for DevExpress.Data.DataChangedEventArgs: says that a data source's data changed, and whether its schema may have changed too.
namespace DevExpress.Data {
	public class DataChangedEventArgs {
		public DataChangedEventArgs() { }
		public DataChangedEventArgs(bool schemaChanged) { SchemaChanged = schemaChanged; }
		public bool SchemaChanged { get; private set; }
	}
}
