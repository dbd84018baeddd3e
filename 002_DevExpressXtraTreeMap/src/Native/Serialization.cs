/*
 * Layout serialization of the controls: the XML serializer (root element "<ControlName>XmlSerializer"),
 * its context, and where saved type names are looked up.
 */
using System.Reflection;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap.Native {
	public static class SerializationUtils {
		public const string PublicNamespace = "DevExpress.XtraTreeMap";
		public static Assembly ExecutingAssembly { get { return typeof(SerializationUtils).Assembly; } }
	}
	public class TreeMapSerializationContext : SerializationContext {
	}
	public class TreeMapXmlSerializer : XmlXtraSerializer {
		readonly string controlName;
		public TreeMapXmlSerializer(string controlName) {
			this.controlName = controlName;
		}
		protected override string SerializerName { get { return controlName + "XmlSerializer"; } }
	}
}
