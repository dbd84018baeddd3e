// Stand-in for DevExpress.Utils.Serializing.SerializationContext: per-type serialization hooks (none are needed by the stand-in serializer).
namespace DevExpress.Utils.Serializing {
	public class SerializationContext {
	}
}
