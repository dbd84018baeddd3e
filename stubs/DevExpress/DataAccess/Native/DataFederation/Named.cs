// Stand-in for DevExpress.DataAccess.Native.DataFederation.Named: builds named values.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class Named {
		public static Named<T> New<T>(string name, T value) { return new Named<T>(name, value); }
		public static Dictionary<string, T> ToDictionary<T>(this IEnumerable<Named<T>> items) {
			var result = new Dictionary<string, T>();
			foreach(Named<T> item in items) result.Add(item.Name, item.Value);
			return result;
		}
	}
}
