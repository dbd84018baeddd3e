// Stand-in for DevExpress.Data.UnboundColumnInfoCollection: descriptions of unbound columns (names only).
using System.Collections.Generic;
namespace DevExpress.Data {
	public class UnboundColumnInfoCollection : List<string> {
	}
}
