// Stand-in for DevExpress.Entity.Model.Metadata.Aggregate: values the files use.
namespace DevExpress.Entity.Model.Metadata {
	public enum Aggregate { Count, Exists, Min }
}
