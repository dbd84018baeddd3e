// Stand-in for DevExpress.Utils.Serializing.XtraPropertyInfo: a saved property with its value and child properties.
using System.Collections.Generic;
namespace DevExpress.Utils.Serializing {
	public class XtraPropertyInfo {
		public XtraPropertyInfo(string name, object value) {
			Name = name;
			Value = value;
			ChildProperties = new List<XtraPropertyInfo>();
		}
		public string Name { get; private set; }
		public object Value { get; set; }
		public bool IsNull { get; set; }
		public List<XtraPropertyInfo> ChildProperties { get; private set; }
		public XtraPropertyInfo this[string name] {
			get {
				foreach(XtraPropertyInfo info in ChildProperties)
					if(info.Name == name) return info;
				return null;
			}
		}
	}
}
