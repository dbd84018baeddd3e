/*
 * Turns a drill-through data set into an UnderlyingData result in the requested format, which
 * defaults to ListAndSchema when none is given. That format copies every row into a list of values
 * ordered like the column names, and adds each column's display name taken from the item property
 * descriptors. List passes the data set through as Data without column lists; any other format
 * throws NotSupportedException.
 */
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class UnderlyingData {
		public string[] DataMembers { get; set; }
		public string[] DataMembersDisplayNames { get; set; }
		public System.Collections.IEnumerable Data { get; set; }
		public string ErrorMessage { get; set; }
	}
	public static class UnderlyingDataHelper {
		public static UnderlyingData CreateUnderlyingData(DashboardUnderlyingDataSet dataSet) {
			return CreateUnderlyingData(dataSet, null);
		}
		public static UnderlyingData CreateUnderlyingData(DashboardUnderlyingDataSet dataSet, UnderlyingDataFormat? supportedFormat) {
			switch(supportedFormat ?? UnderlyingDataFormat.ListAndSchema) {
			case UnderlyingDataFormat.ListAndSchema:
				IList<string> dataMembers = dataSet.GetColumnNames();
				var propertyDescriptionCollection = dataSet.GetItemProperties(null);
				// Lookup is by exact, case-sensitive name. The query runs only when ToArray is
				// called below.
				IEnumerable<string> dataMembersDisplayNames = dataMembers.Select(dataMemberName => propertyDescriptionCollection.Find(dataMemberName, false).DisplayName);
				List<object> data = new List<object>();
				foreach (DashboardDataRow row in dataSet) {
					List<object> rowData = new List<object>();
					// Values are added in DataMembers order, so position j of each row matches
					// DataMembers[j] and DataMembersDisplayNames[j].
					foreach (string columnName in dataMembers)
						rowData.Add(row[columnName]);
					data.Add(rowData);
				}
				return new UnderlyingData { DataMembers = dataMembers.ToArray(), DataMembersDisplayNames = dataMembersDisplayNames.ToArray(), Data = data };
			case UnderlyingDataFormat.DataSet:
				// Data is the data set object itself, so rows are read from it lazily by the
				// consumer.
				return new UnderlyingData { Data = dataSet };
			}
			throw new System.NotSupportedException();
		}
	}
}
