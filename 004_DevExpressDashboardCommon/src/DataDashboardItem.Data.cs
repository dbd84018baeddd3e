// Own type of DashboardCommon, missing from the fragment (second half): the data items and data members an item binds, and its data description for conversion to another item kind.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem {
		public virtual IEnumerable<DataItem> DataItems { get { return HiddenDimensions.Cast<DataItem>().Concat(HiddenMeasures); } }
		public IEnumerable<string> GetDataMembers() {
			return DataItems.Select(dataItem => dataItem.DataMember).Where(dataMember => !string.IsNullOrEmpty(dataMember));
		}
		public DashboardItemDataDescription CreateDashboardItemDataDescription() {
			DashboardItemDataDescription description = new DashboardItemDataDescription();
			description.DataSourceName = DataSourceName;
			description.DataMember = DataMember;
			description.HiddenDimensions.AddRange(HiddenDimensions);
			description.HiddenMeasures.AddRange(HiddenMeasures);
			ConfigureDashboardItemDataDescription(description);
			return description;
		}
		public void AssignDashboardItemDataDescription(DashboardItemDataDescription description) {
			DataSourceName = description.DataSourceName;
			DataMember = description.DataMember;
			HiddenDimensions.AddRange(description.HiddenDimensions);
			HiddenMeasures.AddRange(description.HiddenMeasures);
			AssignDashboardItemDataDescriptionCore(description);
		}
	}
}
