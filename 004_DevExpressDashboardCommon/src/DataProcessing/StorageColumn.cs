// Own type of DashboardCommon, missing from the fragment: a named column of the data storage; key columns encode their values as integer codes.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.DataProcessing {
	public class StorageColumn {
		readonly List<object> values = new List<object>();
		readonly Dictionary<object, int> codes = new Dictionary<object, int>();
		public StorageColumn(string name, bool isKey) {
			Name = name;
			IsKey = isKey;
		}
		public string Name { get; }
		public bool IsKey { get; }
		internal int Encode(object value) {
			object key = value ?? DBNull.Value;
			int code;
			if(!codes.TryGetValue(key, out code)) {
				code = values.Count;
				values.Add(value);
				codes.Add(key, code);
			}
			return code;
		}
		internal object Decode(int code) {
			return code >= 0 && code < values.Count ? values[code] : null;
		}
		public override string ToString() { return Name; }
	}
}
