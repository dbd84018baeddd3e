// Own extension methods of DashboardCommon, missing from the fragment: kinds of value types (integer, floating, text, ...), nullable types included.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static class TypeExtensions {
		/// <summary>
		/// Unlike Underlying below, this returns null for a non-nullable type such as int and
		/// returns int for int?.
		/// </summary>
		public static Type GetUnderlyingType(this Type type) { return type == null ? null : Nullable.GetUnderlyingType(type); }
		static Type Underlying(Type type) {
			// Maps Nullable<T> to T and leaves other types as they are, so each check treats int?
			// like int; a null type gives null and every check returns false.
			return type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
		}
		public static bool IsInteger(this Type type) {
			Type t = Underlying(type);
			// Signed and unsigned integral types of 8 to 64 bits; decimal, float and double do not
			// count.
			return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort);
		}
		public static bool IsFloat(this Type type) { return Underlying(type) == typeof(float); }
		public static bool IsDouble(this Type type) { return Underlying(type) == typeof(double); }
		public static bool IsDecimal(this Type type) { return Underlying(type) == typeof(decimal); }
		public static bool IsDateTime(this Type type) { return Underlying(type) == typeof(DateTime); }
		public static bool IsBool(this Type type) { return Underlying(type) == typeof(bool); }
		/// <summary>
		/// char counts as text alongside string.
		/// </summary>
		public static bool IsTextType(this Type type) { Type t = Underlying(type); return t == typeof(string) || t == typeof(char); }
	}
}
