// Stand-in for DevExpress.DataAccess.Native.DataFederation.IndeterminateSourceColumnsProvider: a columns provider that does not know any source's columns yet.
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class IndeterminateSourceColumnsProvider : ISourceColumnsProvider {
		public IValidationColumn[] GetColumns(Source source) { return null; }
	}
}
