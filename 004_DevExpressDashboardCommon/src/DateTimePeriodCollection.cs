// Own type of DashboardCommon (was a stand-in in stubs/): the date-time periods of an item, saved as a DateTimePeriods list.
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Its periods are written and read through the nested ListSerializer, under a DateTimePeriods
	/// element.
	/// </summary>
	public class DateTimePeriodCollection : NotifyingCollection<DateTimePeriod> {
		class ListSerializer : XmlSerializer<IList<DateTimePeriod>> {
			const string xmlItem = "DateTimePeriod";
			public ListSerializer() : base("DateTimePeriods") { }
			public override XElement SaveToXml(IList<DateTimePeriod> obj, object context) {
				XElement element = new XElement(Name);
				// Each period becomes a DateTimePeriod child element, in list order.
				foreach(DateTimePeriod period in obj)
					element.Add(period.SaveToXml(xmlItem));
				return element;
			}
			public override IList<DateTimePeriod> LoadFromXml(XElement element, object context) {
				List<DateTimePeriod> periods = new List<DateTimePeriod>();
				// Only direct DateTimePeriod children are read, and other elements are ignored.
				// Loaded periods start without a Context, so their name changes notify nothing
				// until one is assigned.
				foreach(XElement periodElement in element.Elements(xmlItem)) {
					DateTimePeriod period = new DateTimePeriod();
					period.LoadFromXml(periodElement);
					periods.Add(period);
				}
				return periods;
			}
			/// <summary>
			/// Only a null list fails the check; an empty list passes.
			/// </summary>
			public override bool Check(IList<DateTimePeriod> obj) { return obj != null; }
		}
		public DateTimePeriodCollection() {
			XmlSerializer = new ListSerializer();
		}
	}
}
