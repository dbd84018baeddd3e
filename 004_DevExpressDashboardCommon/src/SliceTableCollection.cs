// Own type of DashboardCommon (was a stand-in in stubs/): the slice tables of a custom item, saved as a SliceTables list.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Installs its own serializer in the constructor, which writes the tables as SliceTable
	/// children of a SliceTables element.
	/// </summary>
	public class SliceTableCollection : NotifyingCollection<SliceTable> {
		class ListSerializer : XmlSerializer<IList<SliceTable>> {
			const string xmlItem = "SliceTable";
			public ListSerializer() : base("SliceTables") { }
			public override XElement SaveToXml(IList<SliceTable> obj, object context) {
				// Name is the "SliceTables" value given to the base constructor.
				XElement element = new XElement(Name);
				foreach(SliceTable table in obj)
					element.Add(table.SaveToXml(xmlItem));
				return element;
			}
			public override IList<SliceTable> LoadFromXml(XElement element, object context) {
				List<SliceTable> tables = new List<SliceTable>();
				// Reads only the direct SliceTable children. Each new table has no DashboardItem,
				// so its change forwarding stays inactive until one is assigned.
				foreach(XElement tableElement in element.Elements(xmlItem)) {
					SliceTable table = new SliceTable();
					table.LoadFromXml(tableElement);
					tables.Add(table);
				}
				return tables;
			}
			/// <summary>
			/// Accepts any non-null list, including an empty one.
			/// </summary>
			public override bool Check(IList<SliceTable> obj) { return obj != null; }
		}
		public SliceTableCollection() {
			XmlSerializer = new ListSerializer();
		}
		/// <summary>
		/// True if any table has a dimension or measure; an empty collection gives false.
		/// </summary>
		internal bool HasDataItems { get { return this.Any(table => table.HasDataItems); } }
		internal void OnEndLoading() {
			// Tables that have no owner return at once from their own OnEndLoading.
			foreach(SliceTable table in this)
				table.OnEndLoading();
		}
	}
}
