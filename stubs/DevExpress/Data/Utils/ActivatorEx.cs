// Stand-in for DevExpress.Data.Utils.ActivatorEx: creates an instance of a generic type made from a definition and a type argument.
using System;
namespace DevExpress.Data.Utils {
	public static class ActivatorEx {
		public static T New<T>(Type genericDefinition, Type typeArgument, params object[] args) {
			return (T)Activator.CreateInstance(genericDefinition.MakeGenericType(typeArgument), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, args, null);
		}
	}
}
