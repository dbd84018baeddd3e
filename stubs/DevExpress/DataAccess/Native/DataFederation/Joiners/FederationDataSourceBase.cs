// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.FederationDataSourceBase: a data component that federates sources into queries; it keeps its sources and queries and saves/loads through its serializer (running the federation is the data access engine's).
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public abstract class FederationDataSourceBase : DataComponentBase {
		class QueryList : List<QueryNode>, IQueryCollection<QueryNode> { }
		readonly QueryList queries = new QueryList();
		public IQueryCollection<QueryNode> Queries { get { return queries; } }
		public List<Source> Sources { get; } = new List<Source>();
		internal virtual void RebuildResultSchemaInternal() { }
		protected virtual void FillInternal(IEnumerable<IParameter> sourceParameters, string[] queriesToFill) { }
		protected abstract IFederationDataSourceSerializer CreateDataSourceSerializer();
		public override XElement SaveToXml() { return CreateDataSourceSerializer().SaveToXml(); }
		public override void LoadFromXml(XElement element) { CreateDataSourceSerializer().LoadFromXml(element); }
	}
}
