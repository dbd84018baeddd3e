// Stand-in for DevExpress.Utils.Serializing.XtraObjectInfo: a named root object to save or restore.
namespace DevExpress.Utils.Serializing {
	public class XtraObjectInfo {
		public XtraObjectInfo(string name, object instance) {
			Name = name;
			Instance = instance;
		}
		public string Name { get; private set; }
		public object Instance { get; private set; }
	}
}
