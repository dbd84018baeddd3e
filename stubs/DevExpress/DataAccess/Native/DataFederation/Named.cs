// Stand-in for DevExpress.DataAccess.Native.DataFederation.Named: makes named values; a list of them turns into a dictionary by name.
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class Named {
		public static Named<T> New<T>(string name, T value) { return new Named<T>(name, value); }
		public static Dictionary<string, T> ToDictionary<T>(this IEnumerable<Named<T>> items) {
			Dictionary<string, T> result = new Dictionary<string, T>();
			foreach(Named<T> item in items)
				result[item.Name] = item.Value;
			return result;
		}
	}
}
