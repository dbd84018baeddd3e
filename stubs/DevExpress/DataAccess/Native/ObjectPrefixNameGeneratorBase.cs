// Stand-in for DevExpress.DataAccess.Native.ObjectPrefixNameGeneratorBase<T>: generates a name "prefix N" that the existing names do not use.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataAccess.Native {
	public abstract class ObjectPrefixNameGeneratorBase<T> {
		readonly string separator;
		protected ObjectPrefixNameGeneratorBase() : this(string.Empty) { }
		protected ObjectPrefixNameGeneratorBase(string separator) { this.separator = separator ?? string.Empty; }
		protected abstract IEnumerable<string> Names { get; }
		public string GenerateName(string prefix) {
			HashSet<string> names = new HashSet<string>(Names.Where(n => n != null));
			for(int i = 1; ; i++) {
				string name = prefix + separator + i;
				if(!names.Contains(name)) return name;
			}
		}
	}
}
