// Stand-in for DevExpress.Utils.Guard: argument checks the parts call.
using System;
namespace DevExpress.Utils {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null) throw new ArgumentNullException(name);
		}
		public static void ArgumentMatch<T>(T value, string name, Func<T, bool> match) {
			if(!match(value)) throw new ArgumentException("The argument does not match the expected condition.", name);
		}
	}
}
