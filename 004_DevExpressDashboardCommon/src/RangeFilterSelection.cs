// Own type of DashboardCommon, missing from the fragment: the selected range of a range filter, saved as two typed values.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Both bounds are untyped objects. IsEmpty holds only when both are null, so a selection with
	/// one bound set is not empty.
	/// </summary>
	public class RangeFilterSelection {
		const string xmlMinimum = "Minimum";
		const string xmlMaximum = "Maximum";
		public RangeFilterSelection() { }
		public RangeFilterSelection(object minimum, object maximum) {
			Minimum = minimum;
			Maximum = maximum;
		}
		public object Minimum { get; set; }
		public object Maximum { get; set; }
		internal bool IsEmpty { get { return Minimum == null && Maximum == null; } }
		internal void SaveToXml(XElement element) {
			// A null bound writes no element, and LoadFromXml reads an absent element back as
			// null, so null bounds survive a round trip.
			if(Minimum != null) XmlHelper.SaveObject(element, xmlMinimum, Minimum);
			if(Maximum != null) XmlHelper.SaveObject(element, xmlMaximum, Maximum);
		}
		internal void LoadFromXml(XElement element) {
			XElement min = element.Element(xmlMinimum);
			// Loading overwrites both bounds, so a bound missing from the element clears any value
			// set earlier.
			Minimum = min != null ? XmlHelper.LoadObject(min) : null;
			XElement max = element.Element(xmlMaximum);
			Maximum = max != null ? XmlHelper.LoadObject(max) : null;
		}
	}
}
