// Own type of DashboardCommon, missing from the fragment: a list serializer whose items and repository share one type.
namespace DevExpress.DashboardCommon.Native {
	public class RepositoryItemListXmlSerializer<T> : RepositoryItemListXmlSerializerBase<T, T> where T : class {
		public RepositoryItemListXmlSerializer(string name, XmlRepository<T> repository) : base(name, repository) { }
	}
}
