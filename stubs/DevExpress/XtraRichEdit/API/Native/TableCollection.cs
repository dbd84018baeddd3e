// Stand-in for DevExpress.XtraRichEdit.API.Native.TableCollection: the tables of a document (a plain text box holds none until some are added).
using System.Collections.Generic;
namespace DevExpress.XtraRichEdit.API.Native {
	public class TableCollection : List<Table> {
		public Table First { get { return Count > 0 ? this[0] : null; } }
	}
}
