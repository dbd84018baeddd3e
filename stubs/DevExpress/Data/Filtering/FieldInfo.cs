// Stand-in for DevExpress.Data.Filtering.FieldInfo: a source field with its type and whether it is selected.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class FieldInfo {
		public string Name { get; set; }
		public Type Type { get; set; }
		public bool Selected { get; set; }
	}
}
