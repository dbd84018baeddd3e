// Stand-in for DevExpress.Utils.Serializing.Helpers.XtraSerializingUtils: creates a content property's object from its saved type name.
using System;
using System.Reflection;
namespace DevExpress.Utils.Serializing.Helpers {
	public static class XtraSerializingUtils {
		public const string TypeNameProperty = "TypeNameSerializable";
		public static object GetContentPropertyInstance(XtraItemEventArgs e, Assembly assembly, string typeNamespace) {
			XtraPropertyInfo typeInfo = e.Item[TypeNameProperty];
			string typeName = typeInfo == null ? null : typeInfo.Value as string;
			if(string.IsNullOrEmpty(typeName)) return null;
			Type type = assembly.GetType(typeNamespace + "." + typeName);
			if(type == null || type.IsAbstract) return null;
			return Activator.CreateInstance(type, true);
		}
	}
}
