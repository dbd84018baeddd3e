// Stand-in for DevExpress.Utils.Serializing.SerializationContextAttribute: names a type's serialization context.
using System;
namespace DevExpress.Utils.Serializing {
	[AttributeUsage(AttributeTargets.Class)]
	public class SerializationContextAttribute : Attribute {
		public SerializationContextAttribute(Type contextType) { ContextType = contextType; }
		public Type ContextType { get; private set; }
	}
}
