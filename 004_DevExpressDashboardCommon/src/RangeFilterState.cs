using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class RangeFilterState {
		const string xmlSelection = "Selection";
		const string xmlPeriodName = "Period";
#if !DXPORTABLE
		[DescriptionAttribute("")]
		[EditorAttribute]
#endif
		public RangeFilterSelection Selection { get; set; }
#if !DXPORTABLE
		[DescriptionAttribute("")]
		[EditorAttribute]
#endif
		[Localizable(false)]
		public string PeriodName { get; set; }
		internal bool IsEmpty { get { return string.IsNullOrEmpty(PeriodName) && (Selection == null || Selection.IsEmpty); } }
		public RangeFilterState() : this(new RangeFilterSelection()) { }
		public RangeFilterState(RangeFilterSelection selection) {
			Selection = selection;
		}
		public RangeFilterState(string periodName) : this() {
			PeriodName = periodName;
		}
		public void SaveToXml(XElement element) {
			if(!string.IsNullOrEmpty(PeriodName)) {
				element.Add(new XAttribute(xmlPeriodName, PeriodName));
			}
			if(Selection != null) {
				XElement selectionElement = new XElement(xmlSelection);
				Selection.SaveToXml(selectionElement);
				element.Add(selectionElement);
			}
		}
		public void LoadFromXml(XElement element) {
			XAttribute periodNameAttribute = element.Attribute(xmlPeriodName);
			if(periodNameAttribute != null) {
				PeriodName = periodNameAttribute.Value;
			}
			XElement selectionElement = element.Element(xmlSelection);
			if(selectionElement != null) {
				Selection = new RangeFilterSelection();
				Selection.LoadFromXml(selectionElement);
			}
		}
	}
}
