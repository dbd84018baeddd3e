// Stand-in for DevExpress.Utils.Serializing.XtraSerializer: saves and restores the properties of named root objects.
using System.IO;
namespace DevExpress.Utils.Serializing {
	public abstract class XtraSerializer {
		public abstract bool SerializeObjects(object rootObject, XtraObjectInfo[] objects, Stream stream, string appName, object options);
		public abstract void DeserializeObjects(object rootObject, XtraObjectInfo[] objects, Stream stream, string appName, object options);
	}
}
