// Stand-in for DevExpress.DataAccess.Excel.ExcelSourceOptions: how a workbook is read (here: its password).
namespace DevExpress.DataAccess.Excel {
	public class ExcelSourceOptions {
		public string Password { get; set; }
	}
}
