// Stand-in for DevExpress.DataAccess.Json.FillResult: what a JSON fill produced (the type built for the data and its rows).
using System;
using System.Collections;
namespace DevExpress.DataAccess.Json {
	public class FillResult {
		public bool NewJsonTypeCreated { get; set; }
		public IEnumerable NewInnerList { get; set; }
		public Type NewJsonType { get; set; }
	}
}
