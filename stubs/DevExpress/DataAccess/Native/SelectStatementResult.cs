// Stand-in for DevExpress.DataAccess.Native.SelectStatementResult: the rows a select statement returned.
namespace DevExpress.DataAccess.Native {
	public class SelectStatementResult {
		public SelectStatementResultRow[] Rows { get; set; }
	}
}
