// Stand-in for DevExpress.DataAccess.ConnectionParameters.ExcelDataSourceConnectionParameters: the workbook file and password of an Excel data source.
namespace DevExpress.DataAccess.ConnectionParameters {
	public class ExcelDataSourceConnectionParameters : DataConnectionParametersBase {
		public ExcelDataSourceConnectionParameters(string fileName, string password) { FileName = fileName; Password = password; }
		public string FileName { get; set; }
		public string Password { get; set; }
	}
}
