// Stand-in for DevExpress.DataAccess.Native.NameController: keeps the names of a collection's items at hand for a name generator.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataAccess.Native {
	public class NameController<T> : IDisposable {
		IEnumerable<T> collection;
		public NameController() { }
		public NameController(IEnumerable<T> collection, object generator) { this.collection = collection; Generator = generator; }
		public object Generator { get; private set; }
		public IEnumerable<string> ComponentNames {
			get { return (collection ?? Enumerable.Empty<T>()).Select(item => item?.GetType().GetProperty("Name")?.GetValue(item) as string).Where(n => n != null).ToList(); }
		}
		public void Dispose() { collection = null; Generator = null; }
	}
}
