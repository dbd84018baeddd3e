// Stand-in for DevExpress.DataAccess.Native.DataFederation.UniqueNameProvider: hands out a base name the first time, then the base name with 1, 2, ... appended.
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class UniqueNameProvider : IUniqueNameProvider {
		readonly HashSet<string> used = new HashSet<string>();
		public string NextName(string baseName) {
			string name = baseName;
			for(int i = 1; !used.Add(name); i++)
				name = baseName + i;
			return name;
		}
	}
}
