// Stand-in for DevExpress.DataAccess.Native.DataFederation.UniqueNameProvider: gives a base name, or the base name with the first free number, never twice.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class UniqueNameProvider : IUniqueNameProvider {
		readonly HashSet<string> used = new HashSet<string>();
		public string NextName(string baseName) {
			string name = baseName;
			for(int i = 1; !used.Add(name); i++) name = baseName + i;
			return name;
		}
	}
}
