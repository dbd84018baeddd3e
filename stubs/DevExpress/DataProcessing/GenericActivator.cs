// Stand-in for DevExpress.DataProcessing.GenericActivator: the members the parts call.
using System;
namespace DevExpress.DataProcessing {
	public static class GenericActivator {
		public static T New<T>(Type genericTypeDefinition, params Type[] typeArguments) {
			return (T)Activator.CreateInstance(genericTypeDefinition.MakeGenericType(typeArguments), true);
		}
	}
}
