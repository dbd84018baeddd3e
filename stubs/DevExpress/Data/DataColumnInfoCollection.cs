// Stand-in for DevExpress.Data.DataColumnInfoCollection: columns by name; an unknown name gives null.
using System.Collections.Generic;
namespace DevExpress.Data {
	public class DataColumnInfoCollection : List<DataColumnInfo> {
		public DataColumnInfo this[string name] {
			get {
				if(string.IsNullOrEmpty(name)) return null;
				foreach(DataColumnInfo column in this)
					if(column.Name == name) return column;
				return null;
			}
		}
	}
}
