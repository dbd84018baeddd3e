// Stand-in for DevExpress.Skins.Skin: named elements, properties and colors.
using System.Collections.Generic;
namespace DevExpress.Skins {
	public class Skin {
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) {
			Name = name;
			Properties = new SkinProperties();
			Colors = new SkinColors();
		}
		public string Name { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinColors Colors { get; private set; }
		public SkinElement this[string elementName] {
			get { SkinElement element; return elements.TryGetValue(elementName, out element) ? element : null; }
		}
		public SkinElement AddElement(string elementName) {
			SkinElement element = new SkinElement(elementName);
			elements[elementName] = element;
			return element;
		}
	}
}
