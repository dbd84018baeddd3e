// Own type of DashboardCommon (was a stand-in in stubs/): a named date-time period (quick filter) of a date filter or range filter, reporting changes to its owner.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public class DateTimePeriod {
		const string xmlName = "Name";
		string name;
		public DateTimePeriod() { }
		public DateTimePeriod(string name) { this.name = name; }
		public string Name {
			get { return name; }
			set {
				if(name != value) {
					name = value;
					if(Context != null) Context.OnChanged(this);
				}
			}
		}
		internal IDateTimePeriodContext Context { get; set; }
		internal DateTimePeriodViewModel CreateViewModel() {
			return new DateTimePeriodViewModel { Name = name };
		}
		internal XElement SaveToXml(string elementName) {
			XElement element = new XElement(elementName);
			if(name != null) element.Add(new XAttribute(xmlName, name));
			return element;
		}
		internal void LoadFromXml(XElement element) {
			name = XmlHelper.GetAttributeValue(element, xmlName);
		}
	}
}
