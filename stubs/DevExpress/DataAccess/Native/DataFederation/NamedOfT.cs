// Stand-in for DevExpress.DataAccess.Native.DataFederation.Named: a value with a name.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class Named<T> {
		public Named() { }
		public Named(string name, T value) { Name = name; Value = value; }
		public string Name { get; set; }
		public T Value { get; set; }
	}
}
