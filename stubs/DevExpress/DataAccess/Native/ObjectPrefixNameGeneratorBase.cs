// Stand-in for DevExpress.DataAccess.Native.ObjectPrefixNameGeneratorBase<T>: generates a name "prefix N" that the existing names do not use.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataAccess.Native {
	public abstract class ObjectPrefixNameGeneratorBase<T> {
		readonly string separator;
		protected ObjectPrefixNameGeneratorBase() : this(string.Empty) { }
		protected ObjectPrefixNameGeneratorBase(string separator) { this.separator = separator ?? string.Empty; }
		protected abstract IEnumerable<string> Names { get; }
	}
}
