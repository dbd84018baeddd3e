// Own type of DashboardCommon, missing from the fragment: what a data item is saved to XML with (its default id).
namespace DevExpress.DashboardCommon.Native {
	public class DataItemXmlSerializationContext {
		public string DefaultId { get; set; }
	}
}
