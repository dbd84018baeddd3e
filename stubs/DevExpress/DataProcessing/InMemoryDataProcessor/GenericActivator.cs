// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.GenericActivator: creates an instance of a generic type made for the given type arguments.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public static class GenericActivator {
		public static T New<T>(Type genericDefinition, Type typeArgument, params object[] args) {
			return New<T>(genericDefinition, new[] { typeArgument }, args);
		}
		public static T New<T>(Type genericDefinition, Type[] typeArguments, params object[] args) {
			return (T)Activator.CreateInstance(genericDefinition.MakeGenericType(typeArguments), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, args, null);
		}
	}
}
