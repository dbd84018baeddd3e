// Stand-in for DevExpress.DataAccess.Native.PrefixNameGenerator: makes the names prefix0, prefix1, ... in turn.
namespace DevExpress.DataAccess.Native {
	public class PrefixNameGenerator {
		readonly string prefix;
		int next;
		public PrefixNameGenerator() : this(string.Empty) { }
		public PrefixNameGenerator(string prefix) { this.prefix = prefix; }
		public string GenerateName() { return prefix + (next++).ToString(System.Globalization.CultureInfo.InvariantCulture); }
	}
}
