// Stand-in for DevExpress.DataAccess.Json.IJsonDataConnectionProviderService: the service a JSON data source asks for its connections.
namespace DevExpress.DataAccess.Json {
	public interface IJsonDataConnectionProviderService {
	}
}
