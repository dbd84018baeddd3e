// Own type of DashboardCommon, missing from the fragment: the colour scheme entries of a dashboard or item, with their XML (data source, data member and colour).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class ColorScheme : Collection<ColorSchemeEntry> {
		const string xmlColorScheme = "ColorScheme";
		const string xmlEntry = "Entry";
		/// <summary>
		/// Each entry goes through Add, so any per-item handling in Collection applies to every
		/// entry.
		/// </summary>
		public void AddRange(IEnumerable<ColorSchemeEntry> entries) {
			foreach(ColorSchemeEntry entry in entries)
				Add(entry);
		}
		internal void SaveToXml(XElement parent) {
			// An empty scheme writes no ColorScheme element at all.
			if(Count == 0) return;
			XElement element = new XElement(xmlColorScheme);
			foreach(ColorSchemeEntry entry in this) {
				XElement entryElement = new XElement(xmlEntry);
				// A null data source name or data member is left out instead of written empty, so
				// loading returns null for it.
				if(entry.DataSourceName != null) entryElement.Add(new XAttribute("DataSource", entry.DataSourceName));
				if(entry.DataMember != null) entryElement.Add(new XAttribute("DataMember", entry.DataMember));
				if(entry.ColorDefinition != null) {
					// Both attributes are written if both values are set. The colour is a signed
					// ARGB int, for example opaque red as -65536.
					if(entry.ColorDefinition.PaletteIndex.HasValue) entryElement.Add(new XAttribute("PaletteIndex", entry.ColorDefinition.PaletteIndex.Value));
					if(entry.ColorDefinition.Color.HasValue) entryElement.Add(new XAttribute("Color", entry.ColorDefinition.Color.Value.ToArgb()));
				}
				element.Add(entryElement);
			}
			parent.Add(element);
		}
		internal void LoadFromXml(XElement parent) {
			XElement element = parent.Element(xmlColorScheme);
			// A missing element keeps the current entries. Otherwise they are cleared and rebuilt.
			// Only data source, data member and colour pass through the XML; DimensionKeys and
			// MeasureKey are neither written nor read here.
			if(element == null) return;
			Clear();
			foreach(XElement entryElement in element.Elements(xmlEntry)) {
				// The entry has no DataSource object, so DataSourceName returns the name read
				// here.
				ColorSchemeEntry entry = new ColorSchemeEntry(XmlHelper.GetAttributeValue(entryElement, "DataSource"), XmlHelper.GetAttributeValue(entryElement, "DataMember"));
				string paletteIndex = XmlHelper.GetAttributeValue(entryElement, "PaletteIndex");
				string color = XmlHelper.GetAttributeValue(entryElement, "Color");
				// A palette index wins over a colour. If neither attribute is present,
				// ColorDefinition stays null. int.Parse throws on a non-numeric value.
				if(paletteIndex != null) entry.ColorDefinition = new ColorDefinition(int.Parse(paletteIndex, CultureInfo.InvariantCulture));
				else if(color != null) entry.ColorDefinition = new ColorDefinition(Color.FromArgb(int.Parse(color, CultureInfo.InvariantCulture)));
				Add(entry);
			}
		}
	}
}
