// Stand-in for DevExpress.DataAccess.Native.DataFederation.IFederationDataSchemaProvider: the members the parts call.
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IFederationDataSchemaProvider {
		ITypedColumnarData CreateFederationDataSchema(string dataMember, CreateFederationDataContext context);
	}
}
